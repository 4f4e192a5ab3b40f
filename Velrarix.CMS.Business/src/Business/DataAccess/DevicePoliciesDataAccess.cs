/*
 * Keeps one typed DevicePoliciesDataSet as a working copy of device policy rows, and offers
 * create, load, delete and copy operations for each policy kind, each returning a business object
 * built around a row. Create, Load and Delete only read from the database or change rows in the
 * dataset; nothing is written until Update sends every table's changes through its adapter. The
 * adapters share the caller's connection and the transaction set by AddToTransaction. Load looks
 * in the dataset before querying, so a row created or edited earlier through the same instance
 * comes back with its unsaved values. Ethernet and SNMP policies also manage child rows, ports and
 * address links, which are created, loaded and deleted with their parent row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.DevicePolicies;
using System.Data;
using System.Data.Common;
using Velrarix.CMS.CMSBusiness.Sql;
using Velrarix.CMS.Business.DataAccess.DevicePoliciesDataSetTableAdapters;
using System.Data.SqlClient;
using Velrarix.CMS.DataAccess.Exceptions;

namespace Velrarix.CMS.Business.DataAccess
{
    /// <summary>
    /// Overrides Update and AddToTransaction from DataAccessBase. An instance keeps state between
    /// calls, so rows created, loaded or deleted through it are all written by a single Update.
    /// </summary>
    public class DevicePoliciesDataAccess : DataAccessBase
    {
        #region Private Members

        /// <summary>
        /// The dataset every method works on. Create adds rows here, Load reads and fills into it,
        /// and Delete marks rows here. The business objects wrap rows of this dataset, so edits
        /// made through them are what Update saves.
        /// </summary>
        private DevicePoliciesDataSet _dataset;
        /// <summary>
        /// One adapter per table, and each one reads into and writes back its own table of
        /// _dataset. The constructor gives all of them the same connection, and AddToTransaction
        /// gives all of them the same transaction.
        /// </summary>
        private CMSConnectionTableAdapter _cmsConnectionTableAdapter;
        private MediaSbRTPTableAdapter _mediaSbRtpTableAdapter;
        private MediaRTPSIPTableAdapter _mediaSipRtpTableAdapter;
        private MediaRTPGatewayTableAdapter _mediaGatewayRtpTableAdapter;
        private EthernetTableAdapter _ethernetTableAdapter;
        private EthernetPortTableAdapter _ethernetPortTableAdapter;
        private RecordingTableAdapter _recordingTableAdapter;
        private VLANTableAdapter _vlanTableAdapter;
        private T1_TrunkTableAdapter _t1_TrunkTableAdapter;
        private E1_TrunkTableAdapter _e1_TrunkTableAdapter;
        private CAS_SignallingTableAdapter _cas_SignallingTableAdapter;
        private CallLoggingTableAdapter _callLoggingTableAdapter;
        private CustomTurretAudioTableAdapter _customTurretAudioTableAdapter;
        private CustomID712AudioTableAdapter _customID712AudioTableAdapter;
        private SnmpTableAdapter _snmpTableAdapter;
        private SNMPAddressLinksTableAdapter _snmpAddressLinksTableAdapter;

        #endregion Private Members

        #region Constructors

        /// <summary>
        /// The connection is not opened or disposed here. It is only handed to every adapter, so
        /// its lifetime stays with the caller.
        /// </summary>
        public DevicePoliciesDataAccess(SqlConnection connection)
        {
            // Starts empty; nothing is loaded until a method asks for a row.
            _dataset = new DevicePoliciesDataSet();

            _cmsConnectionTableAdapter = new CMSConnectionTableAdapter();
            _mediaSbRtpTableAdapter = new MediaSbRTPTableAdapter();
            _mediaSipRtpTableAdapter = new MediaRTPSIPTableAdapter();
            _mediaGatewayRtpTableAdapter = new MediaRTPGatewayTableAdapter();
            _ethernetTableAdapter = new EthernetTableAdapter();
            _ethernetPortTableAdapter = new EthernetPortTableAdapter();
            _recordingTableAdapter = new RecordingTableAdapter();
            _vlanTableAdapter = new VLANTableAdapter();
            _t1_TrunkTableAdapter = new T1_TrunkTableAdapter();
            _e1_TrunkTableAdapter = new E1_TrunkTableAdapter();
            _cas_SignallingTableAdapter = new CAS_SignallingTableAdapter();
            _callLoggingTableAdapter = new CallLoggingTableAdapter();
            _customTurretAudioTableAdapter = new CustomTurretAudioTableAdapter();
            _customID712AudioTableAdapter = new CustomID712AudioTableAdapter();
            _snmpTableAdapter = new SnmpTableAdapter();
            _snmpAddressLinksTableAdapter = new SNMPAddressLinksTableAdapter();

            // With ClearBeforeFill false, each FillBy call adds to its table instead of emptying
            // it first. Rows loaded for earlier ids, new unsaved rows and pending deletions
            // therefore stay in the dataset across calls. With true, every Load or Delete that
            // queries the database would throw away that unsaved work before Update could write
            // it.
            _cmsConnectionTableAdapter.ClearBeforeFill = false;
            _mediaSbRtpTableAdapter.ClearBeforeFill = false;
            _mediaSipRtpTableAdapter.ClearBeforeFill = false;
            _mediaGatewayRtpTableAdapter.ClearBeforeFill = false;
            _ethernetTableAdapter.ClearBeforeFill = false;
            _ethernetPortTableAdapter.ClearBeforeFill = false;
            _recordingTableAdapter.ClearBeforeFill = false;
            _vlanTableAdapter.ClearBeforeFill = false;
            _t1_TrunkTableAdapter.ClearBeforeFill = false;
            _e1_TrunkTableAdapter.ClearBeforeFill = false;
            _cas_SignallingTableAdapter.ClearBeforeFill = false;
            _callLoggingTableAdapter.ClearBeforeFill = false;
            _customTurretAudioTableAdapter.ClearBeforeFill = false;
            _customID712AudioTableAdapter.ClearBeforeFill = false;
            _snmpTableAdapter.ClearBeforeFill = false;
            _snmpAddressLinksTableAdapter.ClearBeforeFill = false;

            // All adapters use this one connection. AddToTransaction depends on that, because a
            // SqlTransaction only applies to commands on the connection it belongs to.
            _cmsConnectionTableAdapter.Connection = connection;
            _mediaSbRtpTableAdapter.Connection = connection;
            _mediaSipRtpTableAdapter.Connection = connection;
            _mediaGatewayRtpTableAdapter.Connection = connection;
            _ethernetTableAdapter.Connection = connection;
            _ethernetPortTableAdapter.Connection = connection;
            _recordingTableAdapter.Connection = connection;
            _vlanTableAdapter.Connection = connection;
            _t1_TrunkTableAdapter.Connection = connection;
            _e1_TrunkTableAdapter.Connection = connection;
            _cas_SignallingTableAdapter.Connection = connection;
            _callLoggingTableAdapter.Connection = connection;
            _customTurretAudioTableAdapter.Connection=connection;
            _customID712AudioTableAdapter.Connection=connection;
            _snmpTableAdapter.Connection = connection;
            _snmpAddressLinksTableAdapter.Connection = connection;
        }

        #endregion Constructors

        #region Public Methods

        #region CMS Connection

        /// <summary>
        /// Adds a row with only Name set, in the Added state, and Update inserts it later. Until
        /// then LoadCMSConnection can find it by the ID it holds now.
        /// </summary>
        public CMSConnection CreateCMSConnection(string name)
        {
            DevicePoliciesDataSet.CMSConnectionRow newCmsConnectionRow = _dataset.CMSConnection.NewCMSConnectionRow();

            newCmsConnectionRow.Name = name;
            // Adding the row is what puts it under change tracking. A row made by
            // NewCMSConnectionRow but never added would be ignored by Update.
            _dataset.CMSConnection.AddCMSConnectionRow(newCmsConnectionRow);

            return new CMSConnection(newCmsConnectionRow);
        }

        /// <summary>
        /// Checks the dataset before the database. A connection created or edited earlier through
        /// this instance is returned with its unsaved values and without a query. For an id that is
        /// not yet loaded, FillByID reads it. An id found in neither place ends in
        /// RowDoesNotExistException.
        /// </summary>
        public CMSConnection LoadCMSConnection(int id)
        {
            DevicePoliciesDataSet.CMSConnectionRow cmsConnectionRow = _dataset.CMSConnection.FindByID(id);

            // if there's no row in the dataset, then fetch it from the database
            if (cmsConnectionRow == null)
            {
                _cmsConnectionTableAdapter.FillByID(_dataset.CMSConnection, id);
                cmsConnectionRow = _dataset.CMSConnection.FindByID(id);
            }

            // if the row represents no CMS Connection, throw an excpetion
            if (cmsConnectionRow == null)
                throw new RowDoesNotExistException(Velrarix.CMS.Business.Properties.Resources.CMSConnectionDoesntExist);

            return new CMSConnection(cmsConnectionRow);
        }

        /// <summary>
        /// FillByID runs even when the row is already in the dataset, so a connection that is
        /// stored but not yet loaded can still be deleted. Delete only marks the row, and the
        /// DELETE statement is sent by Update. An id found nowhere is ignored without an error.
        /// </summary>
        public void DeleteCMSConnection(int id)
        {
            _cmsConnectionTableAdapter.FillByID(_dataset.CMSConnection, id);
            DevicePoliciesDataSet.CMSConnectionRow cmsConnection = _dataset.CMSConnection.FindByID(id);

            // For a row added by CreateCMSConnection and never saved, DataRow.Delete removes the
            // row outright, so Update sends nothing for it.
            if (cmsConnection != null)
                cmsConnection.Delete();
        }

        /// <summary>
        /// Works on the table that GetCopy returns rather than on _dataset, so the returned
        /// object's row is outside this instance's change tracking. Exactly one row must come back.
        /// Zero rows or several rows fall through to RowDoesNotExistException.
        /// </summary>
        public CMSConnection CopyCMSConnection(int id)
        {
            try
            {
                DevicePoliciesDataSet.CMSConnectionDataTable table = _cmsConnectionTableAdapter.GetCopy(id);

                if (table.Rows.Count == 1)
                    return new CMSConnection((DevicePoliciesDataSet.CMSConnectionRow)table.Rows[0]);
            }
            catch (SqlException ex)
            {
                // HandleSqlException throws for the errors it recognises. If it returns, execution
                // continues to the not-found exception below.
                HandleSqlException(ex);
            }

            // Reached both when the copy query returned anything other than one row and after a
            // SqlException that was not rethrown. The caller sees the same not-found error in both
            // cases.
            throw new RowDoesNotExistException(Velrarix.CMS.Business.Properties.Resources.CMSConnectionDoesntExist);
        }

        #endregion CMS Connection

        #region MediaSbRTP

        /// <summary>
        /// Same pattern as CreateCMSConnection, for the MediaSbRTP table: the row is added with
        /// only Name set and is inserted when Update runs.
        /// </summary>
        public MediaSbRtp CreateMediaSbRtp(string name)
        {
            DevicePoliciesDataSet.MediaSbRTPRow newRow = _dataset.MediaSbRTP.NewMediaSbRTPRow();

            newRow.Name = name;
            _dataset.MediaSbRTP.AddMediaSbRTPRow(newRow);

            return (new MediaSbRtp(newRow));
        }

        /// <summary>
        /// For id 12 already in the dataset, no query runs. For id 12 not yet loaded, FillByID
        /// reads it. If the database has no row either, MediaSbRtpDoesntExist is thrown.
        /// </summary>
        public MediaSbRtp LoadMediaSbRtp(int id)
        {
            DevicePoliciesDataSet.MediaSbRTPRow row = _dataset.MediaSbRTP.FindByID(id);

            // if there's no row in the dataset, then fetch it from the database
            if (row == null)
            {
                _mediaSbRtpTableAdapter.FillByID(_dataset.MediaSbRTP, id);
                row = _dataset.MediaSbRTP.FindByID(id);
            }

            if (row == null)
                throw new RowDoesNotExistException(Velrarix.CMS.Business.Properties.Resources.MediaSbRtpDoesntExist);

            return new MediaSbRtp(row);
        }

        /// <summary>
        /// Reads the row before marking it, so that a policy stored in the database but not yet
        /// loaded can still be deleted. The deletion reaches the database only through Update.
        /// </summary>
        public void DeleteMediaSbRtp(int id)
        {
            _mediaSbRtpTableAdapter.FillByID(_dataset.MediaSbRTP, id);
            DevicePoliciesDataSet.MediaSbRTPRow row = _dataset.MediaSbRTP.FindByID(id);

            if (row != null)
                row.Delete();
        }

        /// <summary>
        /// Wraps the single row returned by GetCopy in a MediaSbRtp. Zero or several rows, or a
        /// SqlException that HandleSqlException lets return, end in the MediaSbRtpDoesntExist
        /// error.
        /// </summary>
        public MediaSbRtp CopyMediaSbRtp(int id)
        {
            try
            {
                DevicePoliciesDataSet.MediaSbRTPDataTable table = _mediaSbRtpTableAdapter.GetCopy(id);

                if (table.Rows.Count == 1)
                    return new MediaSbRtp((DevicePoliciesDataSet.MediaSbRTPRow)table.Rows[0]);
            }
            catch (SqlException ex)
            {
                HandleSqlException(ex);
            }

            throw new RowDoesNotExistException(Velrarix.CMS.Business.Properties.Resources.MediaSbRtpDoesntExist);
        }
        #endregion MediaSbRTP

        #region MediaRTP SIP

        /// <summary>
        /// The business type is named MediaRtpSip, while the table is MediaRTPSIP and its adapter
        /// field is _mediaSipRtpTableAdapter.
        /// </summary>
        public MediaRtpSip CreateMediaRtpSip(string name)
        {
            DevicePoliciesDataSet.MediaRTPSIPRow newRow = _dataset.MediaRTPSIP.NewMediaRTPSIPRow();

            newRow.Name = name;
            _dataset.MediaRTPSIP.AddMediaRTPSIPRow(newRow);

            return (new MediaRtpSip(newRow));
        }

        /// <summary>
        /// Looks in _dataset.MediaRTPSIP first and queries through _mediaSipRtpTableAdapter only on
        /// a miss, so unsaved edits to a loaded row are kept.
        /// </summary>
        public MediaRtpSip LoadMediaRtpSip(int id)
        {
            DevicePoliciesDataSet.MediaRTPSIPRow row = _dataset.MediaRTPSIP.FindByID(id);

            // if there's no row in the dataset, then fetch it from the database
            if (row == null)
            {
                _mediaSipRtpTableAdapter.FillByID(_dataset.MediaRTPSIP, id);
                row = _dataset.MediaRTPSIP.FindByID(id);
            }

            if (row == null)
                throw new RowDoesNotExistException(Velrarix.CMS.Business.Properties.Resources.MediaSipRtpDoesntExist);

            return new MediaRtpSip(row);
        }

        /// <summary>
        /// Marks only the MediaRTPSIP row; no other table is touched.
        /// </summary>
        public void DeleteMediaRtpSip(int id)
        {
            _mediaSipRtpTableAdapter.FillByID(_dataset.MediaRTPSIP, id);
            DevicePoliciesDataSet.MediaRTPSIPRow row = _dataset.MediaRTPSIP.FindByID(id);

            if (row != null)
                row.Delete();
        }

        /// <summary>
        /// The copied row stays outside _dataset. MediaSipRtpDoesntExist is thrown for any outcome
        /// other than exactly one row.
        /// </summary>
        public MediaRtpSip CopyMediaRtpSip(int id)
        {
            try
            {
                DevicePoliciesDataSet.MediaRTPSIPDataTable table = _mediaSipRtpTableAdapter.GetCopy(id);

                if (table.Rows.Count == 1)
                    return new MediaRtpSip((DevicePoliciesDataSet.MediaRTPSIPRow)table.Rows[0]);
            }
            catch (SqlException ex)
            {
                HandleSqlException(ex);
            }

            throw new RowDoesNotExistException(Velrarix.CMS.Business.Properties.Resources.MediaSipRtpDoesntExist);
        }
        #endregion MediaRTP SIP

        #region MediaRTP GW

        /// <summary>
        /// Adds a MediaRTPGateway row with only Name set. The row is inserted by Update.
        /// </summary>
        public MediaRtpGateway CreateMediaRtpGateway(string name)
        {
            DevicePoliciesDataSet.MediaRTPGatewayRow newRow = _dataset.MediaRTPGateway.NewMediaRTPGatewayRow();

            newRow.Name = name;
            _dataset.MediaRTPGateway.AddMediaRTPGatewayRow(newRow);

            return (new MediaRtpGateway(newRow));
        }

        /// <summary>
        /// Dataset first, then the database through _mediaGatewayRtpTableAdapter. A row found in
        /// neither place raises MediaGatewayRtpDoesntExist.
        /// </summary>
        public MediaRtpGateway LoadMediaRtpGateway(int id)
        {
            DevicePoliciesDataSet.MediaRTPGatewayRow row = _dataset.MediaRTPGateway.FindByID(id);

            // if there's no row in the dataset, then fetch it from the database
            if (row == null)
            {
                _mediaGatewayRtpTableAdapter.FillByID(_dataset.MediaRTPGateway, id);
                row = _dataset.MediaRTPGateway.FindByID(id);
            }

            if (row == null)
                throw new RowDoesNotExistException(Velrarix.CMS.Business.Properties.Resources.MediaGatewayRtpDoesntExist);

            return new MediaRtpGateway(row);
        }

        /// <summary>
        /// Loads and then marks the gateway row. An id that exists nowhere leaves the dataset
        /// unchanged.
        /// </summary>
        public void DeleteMediaRtpGateway(int id)
        {
            _mediaGatewayRtpTableAdapter.FillByID(_dataset.MediaRTPGateway, id);
            DevicePoliciesDataSet.MediaRTPGatewayRow row = _dataset.MediaRTPGateway.FindByID(id);

            if (row != null)
                row.Delete();
        }

        /// <summary>
        /// Exactly one row from GetCopy becomes the result. Anything else ends in
        /// MediaGatewayRtpDoesntExist.
        /// </summary>
        public MediaRtpGateway CopyMediaRtpGateway(int id)
        {
            try
            {
                DevicePoliciesDataSet.MediaRTPGatewayDataTable table = _mediaGatewayRtpTableAdapter.GetCopy(id);

                if (table.Rows.Count == 1)
                    return new MediaRtpGateway((DevicePoliciesDataSet.MediaRTPGatewayRow)table.Rows[0]);
            }
            catch (SqlException ex)
            {
                HandleSqlException(ex);
            }

            throw new RowDoesNotExistException(Velrarix.CMS.Business.Properties.Resources.MediaGatewayRtpDoesntExist);
        }

        #endregion MediaRTP GW

        #region Ethernet

        /// <summary>
        /// Builds the policy row and its port rows together, one port for each port the type calls
        /// for, numbered from 1. For a type where GetEthernetPortCount returns 4, ports 1, 2, 3 and
        /// 4 are added and the dictionary maps each number to its row. A count of 0 adds none. All
        /// the rows stay in the Added state until Update inserts them.
        /// </summary>
        public Ethernet CreateEthernet(string name, EthernetPortsPolicyType type)
        {
            DevicePoliciesDataSet.EthernetRow newEthernetRow = _dataset.Ethernet.NewEthernetRow();

            newEthernetRow.Name = name;
            // The enum is stored as its integer value. LoadEthernet casts it back to work out how
            // many ports to expect.
            newEthernetRow.Type = (int)type;

            _dataset.Ethernet.AddEthernetRow(newEthernetRow);

            Dictionary<int, DevicePoliciesDataSet.EthernetPortRow> ethernetPorts = new Dictionary<int, DevicePoliciesDataSet.EthernetPortRow>();
            for (int i = 1; i <= Ethernet.GetEthernetPortCount(type); i++)
            {
                DevicePoliciesDataSet.EthernetPortRow newEthernetPortRow = _dataset.EthernetPort.NewEthernetPortRow();

                // Each port carries the Ethernet row's ID as it stands now, before any insert.
                newEthernetPortRow.EthernetID = newEthernetRow.ID;
                newEthernetPortRow.PortNumber = i;
                _dataset.EthernetPort.AddEthernetPortRow(newEthernetPortRow);

                // Dictionary.Add would throw on a repeated key, but the loop counter gives every
                // port a different number.
                ethernetPorts.Add(i, newEthernetPortRow);
            }

            return new Ethernet(newEthernetRow, ethernetPorts);
        }

        /// <summary>
        /// Returns the policy only with exactly the number of ports its type calls for. For a type
        /// that calls for 4 ports, finding 3 live port rows for this id throws BadLogicException
        /// instead of returning a partial policy.
        /// </summary>
        public Ethernet LoadEthernet(int id)
        {
            DevicePoliciesDataSet.EthernetRow currentEthernetRow = _dataset.Ethernet.FindByID(id);

            // if there's no row in the dataset, then fetch it from the database
            if (currentEthernetRow == null)
            {
                _ethernetTableAdapter.FillByID(_dataset.Ethernet, id);
                currentEthernetRow = _dataset.Ethernet.FindByID(id);
            }

            // Ports already in the dataset for this policy are kept with their unsaved changes.
            // They are read from the database only when none are present.
            if (!_dataset.EthernetPort.Any(p => p.RowState != DataRowState.Deleted && p.EthernetID == id))
                _ethernetPortTableAdapter.FillByEthernetID(_dataset.EthernetPort, id);

            // Keyed by PortNumber. Two live rows with the same port number for one policy would
            // make Add throw ArgumentException.
            Dictionary<int, DevicePoliciesDataSet.EthernetPortRow> ethernetPorts = new Dictionary<int, DevicePoliciesDataSet.EthernetPortRow>();
            foreach (DevicePoliciesDataSet.EthernetPortRow row in _dataset.EthernetPort)
            {
                // The table can hold ports of other policies, so only this policy's rows are used.
                if (row.RowState == DataRowState.Deleted || row.EthernetID != id)
                    continue;

                ethernetPorts.Add(row.PortNumber, row);
            }

            // This is checked after the ports are loaded.
            if (currentEthernetRow == null)
                throw new RowDoesNotExistException(Velrarix.CMS.Business.Properties.Resources.EthernetDoesntExist);
            else if (ethernetPorts.Count != Ethernet.GetEthernetPortCount((EthernetPortsPolicyType)currentEthernetRow.Type))
                throw new Velrarix.CMS.Common.Exceptions.BadLogicException(string.Format("Wrong number of ethernet ports loaded for ethernet policy with Id:{0}/n", id));
            
            return new Ethernet(currentEthernetRow, ethernetPorts);
        }

        /// <summary>
        /// The removed port rows are gone from the dataset entirely. A later LoadEthernet for this
        /// id therefore finds none there and reads the ports from the database again.
        /// </summary>
        public void DeleteEthernet(int id)
        {
            // This policy's port rows are removed without being marked deleted, so none of them
            // are written together with the deleted Ethernet row. Only the Ethernet row is marked
            // deleted here.
            foreach (DevicePoliciesDataSet.EthernetPortRow portRow in _dataset.EthernetPort.Where(p => p.RowState != DataRowState.Deleted && p.EthernetID == id).ToList())
                _dataset.EthernetPort.Rows.Remove(portRow);
            // This fill touches only the Ethernet table, so the ports just cleared are not brought
            // back in.
            _ethernetTableAdapter.FillByID(_dataset.Ethernet, id);
            
            DevicePoliciesDataSet.EthernetRow row = _dataset.Ethernet.FindByID(id);
            // An id found in neither the dataset nor the database leaves nothing marked and raises
            // no error.
            if (row != null)
                row.Delete();
        }

        /// <summary>
        /// Uses the one-argument Ethernet constructor, so no port rows are read or passed for the
        /// copy, unlike CreateEthernet and LoadEthernet.
        /// </summary>
        public Ethernet CopyEthernet(int id)
        {
            try
            {
                DevicePoliciesDataSet.EthernetDataTable table = _ethernetTableAdapter.GetCopy(id);

                if (table.Rows.Count == 1)
                    return new Ethernet((DevicePoliciesDataSet.EthernetRow)table.Rows[0]);
            }
            catch (SqlException ex)
            {
                HandleSqlException(ex);
            }

            throw new RowDoesNotExistException(Velrarix.CMS.Business.Properties.Resources.EthernetDoesntExist);
        }

        #endregion Ethernet

        #region Recording

        /// <summary>
        /// Stores the recording policy type as its integer value next to the name.
        /// </summary>
        public Recording CreateRecording(string name, RecordingPolicyType type)
        {
            DevicePoliciesDataSet.RecordingRow newRow = _dataset.Recording.NewRecordingRow();

            newRow.Name = name;
            newRow.Type = (int)type;
            _dataset.Recording.AddRecordingRow(newRow);

            return new Recording(newRow);
        }

        /// <summary>
        /// Dataset first, database on a miss, and RecordingDoesntExist when neither has the id.
        /// </summary>
        public Recording LoadRecording(int id)
        {
            DevicePoliciesDataSet.RecordingRow recordingRow = _dataset.Recording.FindByID(id);

            // if there's no row in the dataset, then fetch it from the database
            if (recordingRow == null)
            {
                _recordingTableAdapter.FillByID(_dataset.Recording, id);
                recordingRow = _dataset.Recording.FindByID(id);
            }

            if (recordingRow == null)
                throw new RowDoesNotExistException(Velrarix.CMS.Business.Properties.Resources.RecordingDoesntExist);

            return new Recording(recordingRow);
        }

        /// <summary>
        /// This returns the dataset's Recording rows that the database lists for this voice
        /// recorder, leaving out rows marked deleted. The Select is lazy, so Recording
        /// objects are built as the caller enumerates.
        /// </summary>
        public IEnumerable<Recording> ListRecordingByVoiceRecorder(int voiceRecorderId)
        {
            // Reads into a separate table first, so the rows the database lists for this recorder
            // can be told apart from everything else already in _dataset.Recording.
            DevicePoliciesDataSet.RecordingDataTable recorderRecordings = new DevicePoliciesDataSet.RecordingDataTable();
            _recordingTableAdapter.FillByVoiceRecorder(recorderRecordings, voiceRecorderId);
            // With preserveChanges true, rows already edited in the dataset keep their current
            // values. The FindByID lookup below returns those dataset rows rather than the freshly
            // read copies, so edits made through the returned objects are saved by Update.
            _dataset.Recording.Merge(recorderRecordings, true);

            // Rows created through CreateRecording and not yet saved never come back from the
            // query, so they do not appear in this list.
            return recorderRecordings.AsEnumerable<DevicePoliciesDataSet.RecordingRow>()
                .Select(r => _dataset.Recording.FindByID(r.ID))
                .Where(n => n != null && n.RowState != DataRowState.Deleted)
                .Select(n => new Recording(n));
        }

        /// <summary>
        /// Loads and then marks the recording row. The delete is sent when Update runs.
        /// </summary>
        public void DeleteRecording(int id)
        {
            _recordingTableAdapter.FillByID(_dataset.Recording, id);
            DevicePoliciesDataSet.RecordingRow row = _dataset.Recording.FindByID(id);

            if (row != null)
                row.Delete();
        }

        /// <summary>
        /// Wraps the single copied row. Zero or several rows, or a returned SqlException, end in
        /// RecordingDoesntExist.
        /// </summary>
        public Recording CopyRecording(int id)
        {
            try
            {
                DevicePoliciesDataSet.RecordingDataTable table = _recordingTableAdapter.GetCopy(id);

                if (table.Rows.Count == 1)
                    return new Recording((DevicePoliciesDataSet.RecordingRow)table.Rows[0]);
            }
            catch (SqlException ex)
            {
                HandleSqlException(ex);
            }

            throw new RowDoesNotExistException(Velrarix.CMS.Business.Properties.Resources.RecordingDoesntExist);
        }

        /// <summary>
        /// Runs a stored procedure directly on the given connection and transaction, not through
        /// the dataset or the adapters. Changes held in _dataset that Update has not yet written
        /// are not seen by this count. The returned value is unboxed to int.
        /// </summary>
        public int CountAlwaysRecordSeatedUsersByDeviceRecordingPolicy(SqlConnection connection, SqlTransaction transaction, int deviceRecordingId)
        {
            return (int)SqlHelper.GetValueFromQueryProcedure(connection,
                                           "DeviceRecordingCountAlwaysRecordSeatedUsers",
                                           new SqlParameter[] { new SqlParameter("@DeviceRecordingPolicyID", deviceRecordingId) },
                                           transaction);
        }

        #endregion Recording

        #region VLAN

        /// <summary>
        /// Adds a VLAN row with only Name set; it is inserted by Update.
        /// </summary>
        public VLAN CreateVLAN(string name)
        {
            DevicePoliciesDataSet.VLANRow newVLANRow = _dataset.VLAN.NewVLANRow();

            newVLANRow.Name = name;

            _dataset.VLAN.AddVLANRow(newVLANRow);

            return new VLAN(newVLANRow);
        }

        /// <summary>
        /// Looks in the dataset first and queries only on a miss. VLANDoesntExist is thrown when
        /// neither place has the id.
        /// </summary>
        public VLAN LoadVLAN(int id)
        {
            DevicePoliciesDataSet.VLANRow currentVLANRow = _dataset.VLAN.FindByID(id);

            // if there's no row in the dataset, then fetch it from the database
            if (currentVLANRow == null)
            {
                _vlanTableAdapter.FillByID(this._dataset.VLAN, id);
                currentVLANRow = _dataset.VLAN.FindByID(id);
            }

            if (currentVLANRow == null)
                throw new RowDoesNotExistException(Velrarix.CMS.Business.Properties.Resources.VLANDoesntExist);

            return new VLAN(currentVLANRow);
        }

        /// <summary>
        /// Fills and then marks the VLAN row. A missing id is ignored.
        /// </summary>
        public void DeleteVLAN(int id)
        {
            _vlanTableAdapter.FillByID(this._dataset.VLAN, id);
            DevicePoliciesDataSet.VLANRow vlan = _dataset.VLAN.FindByID(id);

            if (vlan != null)
                vlan.Delete();
        }

        /// <summary>
        /// The copy row comes from GetCopy's own table, not _dataset. Anything other than exactly
        /// one row ends in VLANDoesntExist.
        /// </summary>
        public VLAN CopyVLAN(int id)
        {
            try
            {
                DevicePoliciesDataSet.VLANDataTable table = _vlanTableAdapter.GetCopy(id);

                if (table.Rows.Count == 1)
                    return new VLAN((DevicePoliciesDataSet.VLANRow)table.Rows[0]);
            }
            catch (SqlException ex)
            {
                HandleSqlException(ex);
            }

            throw new RowDoesNotExistException(Velrarix.CMS.Business.Properties.Resources.VLANDoesntExist);
        }

        #endregion VLAN

        #region T1_Trunk

        /// <summary>
        /// Adds a T1_Trunk row with only Name set; it is inserted by Update.
        /// </summary>
        public T1_Trunk CreateT1_Trunk(string name)
        {
            DevicePoliciesDataSet.T1_TrunkRow newT1_TrunkRow = _dataset.T1_Trunk.NewT1_TrunkRow();

            newT1_TrunkRow.Name = name;

            _dataset.T1_Trunk.AddT1_TrunkRow(newT1_TrunkRow);

            return new T1_Trunk(newT1_TrunkRow);
        }

        /// <summary>
        /// Dataset first, then FillByID on a miss. T1_TrunkDoesntExist is thrown when neither has
        /// the row.
        /// </summary>
        public T1_Trunk LoadT1_Trunk(int id)
        {
            DevicePoliciesDataSet.T1_TrunkRow currentT1_TrunkRow = _dataset.T1_Trunk.FindByID(id);

            // if there's no row in the dataset, then fetch it from the database
            if (currentT1_TrunkRow == null)
            {
                _t1_TrunkTableAdapter.FillByID(this._dataset.T1_Trunk, id);
                currentT1_TrunkRow = _dataset.T1_Trunk.FindByID(id);
            }

            if (currentT1_TrunkRow == null)
                throw new RowDoesNotExistException(Velrarix.CMS.Business.Properties.Resources.T1_TrunkDoesntExist);

            return new T1_Trunk(currentT1_TrunkRow);
        }

        /// <summary>
        /// Reads the trunk row if it is not yet loaded, then marks it for deletion by Update.
        /// </summary>
        public void DeleteT1_Trunk(int id)
        {
            _t1_TrunkTableAdapter.FillByID(this._dataset.T1_Trunk, id);
            DevicePoliciesDataSet.T1_TrunkRow t1_Trunk = _dataset.T1_Trunk.FindByID(id);

            if (t1_Trunk != null)
                t1_Trunk.Delete();
        }

        /// <summary>
        /// One row from GetCopy becomes the result. Other outcomes end in T1_TrunkDoesntExist.
        /// </summary>
        public T1_Trunk CopyT1_Trunk(int id)
        {
            try
            {
                DevicePoliciesDataSet.T1_TrunkDataTable table = _t1_TrunkTableAdapter.GetCopy(id);

                if (table.Rows.Count == 1)
                    return new T1_Trunk((DevicePoliciesDataSet.T1_TrunkRow)table.Rows[0]);
            }
            catch (SqlException ex)
            {
                HandleSqlException(ex);
            }

            throw new RowDoesNotExistException(Velrarix.CMS.Business.Properties.Resources.T1_TrunkDoesntExist);
        }

        #endregion T1_Trunk

        #region E1_Trunk

        /// <summary>
        /// Adds an E1_Trunk row with only Name set; it is inserted by Update.
        /// </summary>
        public E1_Trunk CreateE1_Trunk(string name)
        {
            DevicePoliciesDataSet.E1_TrunkRow newE1_TrunkRow = _dataset.E1_Trunk.NewE1_TrunkRow();

            newE1_TrunkRow.Name = name;

            _dataset.E1_Trunk.AddE1_TrunkRow(newE1_TrunkRow);

            return new E1_Trunk(newE1_TrunkRow);
        }

        /// <summary>
        /// Dataset first, then FillByID on a miss. E1_TrunkDoesntExist is thrown when neither has
        /// the row.
        /// </summary>
        public E1_Trunk LoadE1_Trunk(int id)
        {
            DevicePoliciesDataSet.E1_TrunkRow currentE1_TrunkRow = _dataset.E1_Trunk.FindByID(id);

            // if there's no row in the dataset, then fetch it from the database
            if (currentE1_TrunkRow == null)
            {
                _e1_TrunkTableAdapter.FillByID(this._dataset.E1_Trunk, id);
                currentE1_TrunkRow = _dataset.E1_Trunk.FindByID(id);
            }

            if (currentE1_TrunkRow == null)
                throw new RowDoesNotExistException(Velrarix.CMS.Business.Properties.Resources.E1_TrunkDoesntExist);

            return new E1_Trunk(currentE1_TrunkRow);
        }

        /// <summary>
        /// Reads the trunk row if it is not yet loaded, then marks it for deletion by Update.
        /// </summary>
        public void DeleteE1_Trunk(int id)
        {
            _e1_TrunkTableAdapter.FillByID(this._dataset.E1_Trunk, id);
            DevicePoliciesDataSet.E1_TrunkRow e1_Trunk = _dataset.E1_Trunk.FindByID(id);

            if (e1_Trunk != null)
                e1_Trunk.Delete();
        }

        /// <summary>
        /// One row from GetCopy becomes the result. Other outcomes end in E1_TrunkDoesntExist.
        /// </summary>
        public E1_Trunk CopyE1_Trunk(int id)
        {
            try
            {
                DevicePoliciesDataSet.E1_TrunkDataTable table = _e1_TrunkTableAdapter.GetCopy(id);

                if (table.Rows.Count == 1)
                    return new E1_Trunk((DevicePoliciesDataSet.E1_TrunkRow)table.Rows[0]);
            }
            catch (SqlException ex)
            {
                HandleSqlException(ex);
            }

            throw new RowDoesNotExistException(Velrarix.CMS.Business.Properties.Resources.E1_TrunkDoesntExist);
        }

        #endregion E1_Trunk

        #region CAS_Signalling

        /// <summary>
        /// The CAS type enum is stored as its integer value in the CAS_Type column, next to the
        /// name.
        /// </summary>
        public CAS_Signalling CreateCAS_Signalling(string name, CAS_Type cas_Type)
        {
            DevicePoliciesDataSet.CAS_SignallingRow newCAS_SignallingRow = _dataset.CAS_Signalling.NewCAS_SignallingRow();

            newCAS_SignallingRow.Name = name;
            newCAS_SignallingRow.CAS_Type = (int)cas_Type;

            _dataset.CAS_Signalling.AddCAS_SignallingRow(newCAS_SignallingRow);

            return new CAS_Signalling(newCAS_SignallingRow);
        }

        /// <summary>
        /// Dataset first, database on a miss. CAS_SignallingDoesntExist is thrown when neither has
        /// the id.
        /// </summary>
        public CAS_Signalling LoadCAS_Signalling(int id)
        {
            DevicePoliciesDataSet.CAS_SignallingRow currentCAS_SignallingRow = _dataset.CAS_Signalling.FindByID(id);

            // if there's no row in the dataset, then fetch it from the database
            if (currentCAS_SignallingRow == null)
            {
                _cas_SignallingTableAdapter.FillByID(this._dataset.CAS_Signalling, id);
                currentCAS_SignallingRow = _dataset.CAS_Signalling.FindByID(id);
            }

            if (currentCAS_SignallingRow == null)
                throw new RowDoesNotExistException(Velrarix.CMS.Business.Properties.Resources.CAS_SignallingDoesntExist);

            return new CAS_Signalling(currentCAS_SignallingRow);
        }

        /// <summary>
        /// Reads every stored row into a separate table and merges it with preserveChanges true, so
        /// rows already in the dataset keep their unsaved values. The list then wraps every row of
        /// _dataset.CAS_Signalling, including rows created through CreateCAS_Signalling and not yet
        /// saved. The collection is read-only, but its objects still wrap dataset rows, so edits to
        /// them are saved by Update.
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<CAS_Signalling> ListCAS_Signalling()
        {
            DevicePoliciesDataSet.CAS_SignallingDataTable cas_SignallingTable = new DevicePoliciesDataSet.CAS_SignallingDataTable();
            _cas_SignallingTableAdapter.Fill(cas_SignallingTable);
            this._dataset.CAS_Signalling.Merge(cas_SignallingTable, true);

            List<CAS_Signalling> cas_SignallingList = new List<CAS_Signalling>();

            foreach (DevicePoliciesDataSet.CAS_SignallingRow cas_SignallingRow in _dataset.CAS_Signalling)
            {
                cas_SignallingList.Add(new CAS_Signalling(cas_SignallingRow));
            }

            return cas_SignallingList.AsReadOnly();
        }
        
        /// <summary>
        /// Fills and then marks the CAS row. A missing id is ignored.
        /// </summary>
        public void DeleteCAS_Signalling(int id)
        {
            _cas_SignallingTableAdapter.FillByID(this._dataset.CAS_Signalling, id);
            DevicePoliciesDataSet.CAS_SignallingRow cas_Signalling = _dataset.CAS_Signalling.FindByID(id);

            if (cas_Signalling != null)
                cas_Signalling.Delete();
        }

        /// <summary>
        /// The copied row stays outside _dataset. CAS_SignallingDoesntExist is thrown unless
        /// exactly one row comes back.
        /// </summary>
        public CAS_Signalling CopyCAS_Signalling(int id)
        {
            try
            {
                DevicePoliciesDataSet.CAS_SignallingDataTable table = _cas_SignallingTableAdapter.GetCopy(id);

                if (table.Rows.Count == 1)
                    return new CAS_Signalling((DevicePoliciesDataSet.CAS_SignallingRow)table.Rows[0]);
            }
            catch (SqlException ex)
            {
                HandleSqlException(ex);
            }

            throw new RowDoesNotExistException(Velrarix.CMS.Business.Properties.Resources.CAS_SignallingDoesntExist);
        }

        #endregion CAS_Signalling

        #region Snmp Policy

        /// <summary>
        /// Creates the policy row and one address-link row for each link number from 1 up to the
        /// maximum for the policy type. For a maximum of 3, links 1, 2 and 3 are added, each keyed
        /// by its number. Update inserts these links only after the Snmp row.
        /// </summary>
        public SnmpPolicy CreateSnmpPolicy(String name, PolicyType policyType)
        {
            DevicePoliciesDataSet.SnmpRow newRow = _dataset.Snmp.NewSnmpRow();
            newRow.Name = name;
            newRow.PolicyType = (int)policyType;
            _dataset.Snmp.AddSnmpRow(newRow);

            Dictionary<int, DevicePoliciesDataSet.SNMPAddressLinksRow> snmpAddressLinks = new Dictionary<int, DevicePoliciesDataSet.SNMPAddressLinksRow>();
            for (int linkNumber = 1; linkNumber <= SnmpPolicy.GetMaxAddressLinksCount(policyType); linkNumber++)
            {
                DevicePoliciesDataSet.SNMPAddressLinksRow newAddressRow = _dataset.SNMPAddressLinks.NewSNMPAddressLinksRow();

                // SNMPId takes the policy row's Id as it stands before any insert.
                newAddressRow.SNMPId = newRow.Id;
                newAddressRow.LinkNumber = linkNumber;
                _dataset.SNMPAddressLinks.AddSNMPAddressLinksRow(newAddressRow);

                snmpAddressLinks.Add(linkNumber, newAddressRow);
            }

            return new SnmpPolicy(newRow, snmpAddressLinks);
        }

        /// <summary>
        /// Unlike LoadEthernet, this asks the database for the address links on every call, through
        /// FillSNMPAddressLinks into _dataset.SNMPAddressLinks, whether or not the links are
        /// already in the dataset.
        /// </summary>
        public SnmpPolicy LoadSnmpPolicy(int id)
        {
            DevicePoliciesDataSet.SnmpRow currentSnmpPoliceRow = _dataset.Snmp.FindById(id);

            // if there's no row in the dataset, then fetch it from the database
            if (currentSnmpPoliceRow == null)
            {
                _snmpTableAdapter.FillById(this._dataset.Snmp, id);
                currentSnmpPoliceRow = _dataset.Snmp.FindById(id);
            }

            if (currentSnmpPoliceRow == null)
                throw new RowDoesNotExistException(Velrarix.CMS.Business.Properties.Resources.SnmpDoesntExist);

            // Passing the dataset's own link table is what puts the links in the dataset, so edits
            // to them are saved by Update.
            return new SnmpPolicy(currentSnmpPoliceRow, FillSNMPAddressLinks(_dataset.SNMPAddressLinks, id));
        }

        /// <summary>
        /// Marks the policy's address links deleted as well as the policy row, and Update sends the
        /// link deletions before the policy deletion. When no Snmp row with this id exists, nothing
        /// happens and the links are not read either.
        /// </summary>
        public void DeleteSnmp(int id)
        {   
            _snmpTableAdapter.FillById(this._dataset.Snmp, id);
            DevicePoliciesDataSet.SnmpRow snmpPolicy = _dataset.Snmp.FindById(id);

            if (snmpPolicy != null)
            {
                // Reads the stored links for this id into the dataset, so those are marked too and
                // not only the links already loaded.
                _snmpAddressLinksTableAdapter.FillBySnmpId(_dataset.SNMPAddressLinks, id);

                // ToList takes a snapshot first. Delete on a link that was added and never saved
                // removes it from the table, and that would break enumeration of the live table.
                foreach (DevicePoliciesDataSet.SNMPAddressLinksRow addressRow in _dataset.SNMPAddressLinks.Where(n => n.RowState != DataRowState.Deleted).ToList())
                {
                    // The table can hold links of other policies, so only rows whose SNMPId
                    // matches are marked.
                    if (addressRow.SNMPId == id)
                        addressRow.Delete();
                }
                snmpPolicy.Delete();
            }
        }

        /// <summary>
        /// Reads the links for the copied row's Id into a new, empty table. Neither the copy's row
        /// nor its links become part of _dataset.
        /// </summary>
        public SnmpPolicy CopySnmpPolicy(int id)
        {
            try
            {
                DevicePoliciesDataSet.SnmpDataTable table = _snmpTableAdapter.GetCopy(id);

                if (table.Rows.Count == 1)

                {
                    DevicePoliciesDataSet.SnmpRow snmpRow = (DevicePoliciesDataSet.SnmpRow)table.Rows[0];

                    return new SnmpPolicy(snmpRow, FillSNMPAddressLinks(new DevicePoliciesDataSet.SNMPAddressLinksDataTable(), snmpRow.Id));
                }
            }
            catch (SqlException ex)
            {
                HandleSqlException(ex);
            }

            throw new RowDoesNotExistException(Velrarix.CMS.Business.Properties.Resources.SnmpDoesntExist);
        }

        #endregion Snmp Policy

        #region Call Logging

        /// <summary>
        /// Adds a CallLogging row with only Name set; it is inserted by Update.
        /// </summary>
        public CallLogging CreateCallLogging(string name)
        {
            DevicePoliciesDataSet.CallLoggingRow newCallLoggingRow = _dataset.CallLogging.NewCallLoggingRow();

            newCallLoggingRow.Name = name;

            _dataset.CallLogging.AddCallLoggingRow(newCallLoggingRow);

            return new CallLogging(newCallLoggingRow);
        }

        /// <summary>
        /// Dataset first, database on a miss. CallLoggingDoesntExist is thrown when neither has the
        /// id.
        /// </summary>
        public CallLogging LoadCallLogging(int id)
        {
            DevicePoliciesDataSet.CallLoggingRow callLoggingRow = _dataset.CallLogging.FindByID(id);

            // if there's no row in the dataset, then fetch it from the database
            if (callLoggingRow == null)
            {
                _callLoggingTableAdapter.FillByID(this._dataset.CallLogging, id);
                callLoggingRow = _dataset.CallLogging.FindByID(id);
            }

            if (callLoggingRow == null)
                throw new RowDoesNotExistException(Velrarix.CMS.Business.Properties.Resources.CallLoggingDoesntExist);

            return new CallLogging(callLoggingRow);
        }

        /// <summary>
        /// Fills and then marks the call logging row. A missing id is ignored.
        /// </summary>
        public void DeleteCallLogging(int id)
        {
            _callLoggingTableAdapter.FillByID(this._dataset.CallLogging, id);
            DevicePoliciesDataSet.CallLoggingRow callLogging = _dataset.CallLogging.FindByID(id);

            if (callLogging != null)
                callLogging.Delete();
        }

        /// <summary>
        /// Exactly one copied row becomes the result. Other outcomes end in CallLoggingDoesntExist.
        /// </summary>
        public CallLogging CopyCallLogging(int id)
        {
            try
            {
                DevicePoliciesDataSet.CallLoggingDataTable table = _callLoggingTableAdapter.GetCopy(id);

                if (table.Rows.Count == 1)
                    return new CallLogging((DevicePoliciesDataSet.CallLoggingRow)table.Rows[0]);
            }
            catch (SqlException ex)
            {
                HandleSqlException(ex);
            }

            throw new RowDoesNotExistException(Velrarix.CMS.Business.Properties.Resources.CallLoggingDoesntExist);
        }

        #endregion Call Logging

        #region CustomTurretAudio

        /// <summary>
        /// Goes through CreateDevicePolicy, which adds the row and builds the CustomTurretAudio
        /// around it. The lambda is how Name gets set on the new row.
        /// </summary>
        public CustomTurretAudio CreateCustomTurretAudio(string name)
        {
            return CreateDevicePolicy<CustomTurretAudio, DevicePoliciesDataSet.CustomTurretAudioRow>(_dataset.CustomTurretAudio, row => row.Name = name);
        }

        /// <summary>
        /// Passes DataRowLoader a row filter on the ID column, the not-found message, and a
        /// callback that reads the row with FillByID. For id 5 and an ID column named ID, the
        /// filter is ID = 5.
        /// </summary>
        public BusinessModel.DevicePolicies.CustomTurretAudio LoadCustomTurretAudio(int id)
        {
            DevicePoliciesDataSet.CustomTurretAudioRow row = new DataRowLoader<DevicePoliciesDataSet.CustomTurretAudioRow>()
                .Load(_dataset.CustomTurretAudio, String.Format("{0} = {1}", _dataset.CustomTurretAudio.IDColumn.ColumnName, id),
                Velrarix.CMS.Business.Properties.Resources.CustomTurretAudioDoesntExist,
                () => _customTurretAudioTableAdapter.FillByID(_dataset.CustomTurretAudio, id));

            return new CustomTurretAudio(row);
        }

        /// <summary>
        /// Fills, finds and marks the row, like the other Delete methods. A missing id is ignored.
        /// </summary>
        public void DeleteCustomTurretAudio(int id)
        {
            _customTurretAudioTableAdapter.FillByID(_dataset.CustomTurretAudio, id);
            DevicePoliciesDataSet.CustomTurretAudioRow policy = _dataset.CustomTurretAudio.FindByID(id);

            if (policy != null)
                policy.Delete();
        }

        /// <summary>
        /// Exactly one row from GetCopy becomes the result. Other outcomes end in
        /// CustomTurretAudioDoesntExist.
        /// </summary>
        public BusinessModel.DevicePolicies.CustomTurretAudio CopyCustomTurretAudio(int id)
        {
            try
            {
                DevicePoliciesDataSet.CustomTurretAudioDataTable table = _customTurretAudioTableAdapter.GetCopy(id);

                if (table.Rows.Count == 1)
                    return new BusinessModel.DevicePolicies.CustomTurretAudio((DevicePoliciesDataSet.CustomTurretAudioRow)table.Rows[0]);
            }
            catch (SqlException ex)
            {
                HandleSqlException(ex);
            }

            throw new RowDoesNotExistException(Velrarix.CMS.Business.Properties.Resources.CustomTurretAudioDoesntExist);
        }
        #endregion CustomTurretAudio

        #region CustomID712Audio

        /// <summary>
        /// Same creation path as CreateCustomTurretAudio, for the CustomID712Audio table.
        /// </summary>
        public CustomID712Audio CreateCustomID712Audio(string name)
        {
            return CreateDevicePolicy<CustomID712Audio, DevicePoliciesDataSet.CustomID712AudioRow>(_dataset.CustomID712Audio, row => row.Name = name);
        }

        /// <summary>
        /// Same DataRowLoader pattern as LoadCustomTurretAudio, with the CustomID712Audio table,
        /// filter, message and adapter.
        /// </summary>
        public BusinessModel.DevicePolicies.CustomID712Audio LoadCustomID712Audio(int id)
        {
            DevicePoliciesDataSet.CustomID712AudioRow row = new DataRowLoader<DevicePoliciesDataSet.CustomID712AudioRow>()
                .Load(_dataset.CustomID712Audio, String.Format("{0} = {1}", _dataset.CustomID712Audio.IDColumn.ColumnName, id),
                Velrarix.CMS.Business.Properties.Resources.CustomID712AudioDoesntExist,
                () => _customID712AudioTableAdapter.FillByID(_dataset.CustomID712Audio, id));

            return new CustomID712Audio(row);
        }

        /// <summary>
        /// Fills, finds and marks the row. A missing id is ignored.
        /// </summary>
        public void DeleteCustomID712Audio(int id)
        {
            _customID712AudioTableAdapter.FillByID(_dataset.CustomID712Audio, id);
            DevicePoliciesDataSet.CustomID712AudioRow policy = _dataset.CustomID712Audio.FindByID(id);

            if (policy != null)
                policy.Delete();
        }

        /// <summary>
        /// Exactly one row from GetCopy becomes the result. Other outcomes end in
        /// CustomID712AudioDoesntExist.
        /// </summary>
        public BusinessModel.DevicePolicies.CustomID712Audio CopyCustomID712Audio(int id)
        {
            try
            {
                DevicePoliciesDataSet.CustomID712AudioDataTable table = _customID712AudioTableAdapter.GetCopy(id);

                if (table.Rows.Count == 1)
                    return new BusinessModel.DevicePolicies.CustomID712Audio((DevicePoliciesDataSet.CustomID712AudioRow)table.Rows[0]);
            }
            catch (SqlException ex)
            {
                HandleSqlException(ex);
            }

            throw new RowDoesNotExistException(Velrarix.CMS.Business.Properties.Resources.CustomID712AudioDoesntExist);
        }
        #endregion Custom712Id

        #region DataAccessBase Members
        
        /// <summary>
        /// Writes all pending changes of the dataset in one pass, with every adapter placed in the
        /// given transaction first. Commit and rollback are left to the caller. Each adapter's
        /// Update picks its own table out of the dataset. A SqlException goes to
        /// HandleSqlException, and any other exception goes to SqlExceptionHelper.HandleException.
        /// </summary>
        public override void Update(DbTransaction transaction)
        {
            try
            {
                AddToTransaction(transaction);
                _cmsConnectionTableAdapter.Update(_dataset);
                _mediaSbRtpTableAdapter.Update(_dataset);
                _mediaSipRtpTableAdapter.Update(_dataset);
                _mediaGatewayRtpTableAdapter.Update(_dataset);
                // Ethernet is written before EthernetPort, so a new policy row is inserted before
                // the port rows that carry its ID.
                _ethernetTableAdapter.Update(_dataset);
                _ethernetPortTableAdapter.Update(_dataset);
                _recordingTableAdapter.Update(_dataset);
                _vlanTableAdapter.Update(_dataset);
                _t1_TrunkTableAdapter.Update(_dataset);
                _e1_TrunkTableAdapter.Update(_dataset);
                _cas_SignallingTableAdapter.Update(_dataset);
                _callLoggingTableAdapter.Update(_dataset);
                _customTurretAudioTableAdapter.Update(_dataset);
                _customID712AudioTableAdapter.Update(_dataset);
                // SNMP links are written in two passes around the Snmp table. Deleted links go
                // first, so they leave before their policy row is deleted. Added or changed links
                // go last, so a new policy row is inserted before the links that carry its Id.
                // Select with a DataViewRowState filter returns only those rows.
                _snmpAddressLinksTableAdapter.Update(_dataset.SNMPAddressLinks.Select(null, null, DataViewRowState.Deleted));
                _snmpTableAdapter.Update(_dataset);
                _snmpAddressLinksTableAdapter.Update(_dataset.SNMPAddressLinks.Select(null, null, DataViewRowState.Added | DataViewRowState.ModifiedCurrent));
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

        /// <summary>
        /// Sets the same transaction on every adapter. The as cast gives null for a null argument
        /// or for a transaction that is not a SqlTransaction, and the adapters then get no
        /// transaction.
        /// </summary>
        public override void AddToTransaction(DbTransaction transaction)
        {
            SqlTransaction trans = transaction as SqlTransaction;
            _cmsConnectionTableAdapter.Transaction = trans;
            _mediaSbRtpTableAdapter.Transaction = trans;
            _mediaSipRtpTableAdapter.Transaction = trans;
            _mediaGatewayRtpTableAdapter.Transaction = trans;
            _ethernetTableAdapter.Transaction = trans;
            _ethernetPortTableAdapter.Transaction = trans;
            _recordingTableAdapter.Transaction = trans;
            _vlanTableAdapter.Transaction = trans;
            _t1_TrunkTableAdapter.Transaction = trans;
            _e1_TrunkTableAdapter.Transaction = trans;
            _cas_SignallingTableAdapter.Transaction = trans;
            _callLoggingTableAdapter.Transaction = trans;
            _customTurretAudioTableAdapter.Transaction = trans;
            _customID712AudioTableAdapter.Transaction = trans;
            _snmpTableAdapter.Transaction = trans;
            _snmpAddressLinksTableAdapter.Transaction = trans;
        }

        #endregion
        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// Lets the audio policies share one creation path. The table and the name setter go to
        /// DataRowCreator.CreateAndAdd, and then reflection calls the TDevicePolicy constructor
        /// that takes the row. The binding flags include NonPublic, so that constructor need not be
        /// public. If no constructor matches, Activator throws MissingMethodException.
        /// </summary>
        private TDevicePolicy CreateDevicePolicy<TDevicePolicy, TRow>(TypedTableBase<TRow> dataTable, Action<TRow> setNameColumn) where TDevicePolicy : class where TRow : DataRow
        {
            TRow row = new DataRowCreator<TRow>().CreateAndAdd(dataTable, setNameColumn);

            return Activator.CreateInstance(
                typeof(TDevicePolicy),
                System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new[] { row }, null
            ) as TDevicePolicy;
        }

        /// <summary>
        /// Turns the known RAISERROR messages into a UserDataAccessException carrying the message
        /// text, and hands everything else to SqlExceptionHelper.HandleSqlException.
        /// </summary>
        private void HandleSqlException(SqlException ex)
        {
            // SQL Server reports errors raised by RAISERROR with a message string as number 50000,
            // so only those can carry one of the names checked below.
            if (ex.Number == 50000 )
            {
                String exMsg;

                if (SqlExceptionHelper.IsRaisErrorException(ex, "CannotDeleteDefaultPolicy", out exMsg))
                    throw new UserDataAccessException(exMsg, ex);
                if (SqlExceptionHelper.IsRaisErrorException(ex, "CannotDeletePolicy", out exMsg))
                    throw new UserDataAccessException(exMsg, ex);
                // A 50000 error that matches none of the three names is handled like any other
                // SQL error.
                if (SqlExceptionHelper.IsRaisErrorException(ex, "CannotDeleteLinkedPolicy", out exMsg))
                    throw new UserDataAccessException(exMsg, ex);                
                SqlExceptionHelper.HandleSqlException(ex);
            }
            else
                SqlExceptionHelper.HandleSqlException(ex);
        }

        /// <summary>
        /// Import the SNMP Address Links assigned to a snmp policy record into SnmpPolicy AddressLinks dataset.
        /// </summary>
        /// <param name="snmpAddressLinksTable">The SnmpPolicy AddressLinks dataset being filled and populated</param>
        /// <param name="snmpId">The Id of the SNMP policy that contains the address links information.</param>
        private Dictionary<int, DevicePoliciesDataSet.SNMPAddressLinksRow> FillSNMPAddressLinks(DevicePoliciesDataSet.SNMPAddressLinksDataTable snmpAddressLinksTable, int snmpId)
        {
            // Each fetched link is matched against the target table by SNMPId and LinkNumber
            // together. For link 2 of policy 7, with columns named SNMPId and LinkNumber, the
            // filter reads SNMPId = 7 AND LinkNumber = 2.
            DevicePoliciesDataSet.SNMPAddressLinksRow[] snmpAddressLinksRows = new DataRowImporter<DevicePoliciesDataSet.SNMPAddressLinksDataTable, DevicePoliciesDataSet.SNMPAddressLinksRow>()
                .Import(snmpAddressLinksTable, _snmpAddressLinksTableAdapter.GetBySnmpId(snmpId), (table, row) => String.Format("{0} = {1} AND {2} = {3}", 
                        table.SNMPIdColumn.ColumnName, row.SNMPId, table.LinkNumberColumn.ColumnName, row.LinkNumber));

            Dictionary<int, DevicePoliciesDataSet.SNMPAddressLinksRow> snmpAddressLinks = new Dictionary<int, DevicePoliciesDataSet.SNMPAddressLinksRow>();

            foreach (DevicePoliciesDataSet.SNMPAddressLinksRow row in snmpAddressLinksRows)
            {
                // Only this policy's rows go into the dictionary.
                if (row.SNMPId == snmpId)
                {
                    // The indexer is used rather than Add, so a repeated link number replaces the
                    // earlier row instead of throwing; the last one wins.
                    snmpAddressLinks[row.LinkNumber] = row;
                }
            }

            return snmpAddressLinks;
        }

        #endregion Private Methods
    }
}
