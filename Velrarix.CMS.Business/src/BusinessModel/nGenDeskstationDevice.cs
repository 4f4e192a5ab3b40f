/*
 * Abstract base for nGen deskstation devices. It extends Device with its own data row and composes
 * a DeskstationDeviceImpl for deskstation fields and an AdminLogon. Update events raised by the
 * AdminLogon are re-raised as this device's own updates. Most setters change the row only when the
 * value differs and then raise the matching notification: a comms tag update, a network service
 * update, a recording policy event or a call logging event. The seated user and the recording
 * streams are fetched lazily through callbacks and events that the owner handles, and the results
 * are cached here.
 */
using System;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Business.Properties;
using Velrarix.CMS.BusinessModel.DevicePolicies;
using Velrarix.CMS.BusinessModel.NetworkServices;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.BusinessModel
{
    public abstract class nGenDeskstationDevice : Device, IDeskstationDevice, ISeatable, IRecordingCapable, IAdminLogonCapable, ILogoffScheduleCapable, IDeviceRecordingPolicyUpdater, IDeviceCallLoggingUpdater, IRecordingCapableUpdater
    {
        DeviceDataSet.NGenDeskstationDeviceRow _nGenDeskstationDeviceRow;
        IDeskstationDevice _deskstationDevice; // not really optional since all nGenDeskstation devices are deskstation devices (has-a relationship; non-hierarchical)
        System.Collections.Generic.Dictionary<byte, DeviceRecordingStream> _recordingStreams; // key is streamnumber
        AdminLogon _adminLogon;
        User _seatedUser; // null is default (not loaded)

        
        protected nGenDeskstationDevice(DeviceDataSet.DeviceRow deviceRow, DeviceDataSet.DeviceCommsRow deviceCommsRow, DeviceDataSet.NGenDeskstationDeviceRow nGenDeskstationDeviceRow, DeviceDataSet.DeskstationDeviceRow deskstationDeviceRow)
            : base(deviceRow, deviceCommsRow)
        {
            _nGenDeskstationDeviceRow = nGenDeskstationDeviceRow;
            _deskstationDevice = new DeskstationDeviceImpl(deskstationDeviceRow);
            _adminLogon = new AdminLogon(_nGenDeskstationDeviceRow);
            // Forwards every tag and value from the admin logon to this device's OnDeviceUpdate.
            // That way subscribers to this device also see admin logon changes.
            _adminLogon.DeviceUpdate += new EventHandler<DeviceUpdateEventArgs>(delegate(object sender, DeviceUpdateEventArgs e) { OnDeviceUpdate(e.Tag, e.Value); });
        }

        [DataColumn(typeof(DeviceDataSet.NGenDeskstationDeviceDataTable), nameof(DeviceDataSet.NGenDeskstationDeviceDataTable.EnvironmentColumn))]
        public int Environment
        {
            get { return _nGenDeskstationDeviceRow.Environment; }
            set 
            { 
                if (this.Environment != value)
                {
                    _nGenDeskstationDeviceRow.Environment = value;
                    // The value goes out as its decimal text, so 3 is sent as "3".
                    OnDeviceUpdate("UI_ENVIRONMENT", value.ToString());
                }
            }
        }

        [DataColumn(typeof(DeviceDataSet.NGenDeskstationDeviceDataTable), nameof(DeviceDataSet.NGenDeskstationDeviceDataTable.EnableLiveUpdatesColumn))]
        public bool EnableLiveUpdates
        {
            get { return _nGenDeskstationDeviceRow.EnableLiveUpdates; }
            set 
            {
                if (this.EnableLiveUpdates != value)
                {
                    _nGenDeskstationDeviceRow.EnableLiveUpdates = value;
                    // The OnOffBool conversion gives the string value for the LIVE_UPDATES tag.
                    OnDeviceUpdate("LIVE_UPDATES", (OnOffBool)value);
                }
            }
        }

        public byte[] NGenDeskstationDeviceRowVersion
        {
            get { return _nGenDeskstationDeviceRow.rv; }
        }

        public int? DiagnosticServerAddressID
        {
            get { return this._nGenDeskstationDeviceRow.IsDiagnosticServerAddressIDNull() ? (int?)null : this._nGenDeskstationDeviceRow.DiagnosticServerAddressID; }
            set
            {
                if (this.DiagnosticServerAddressID != value)
                {
                    if (value == null)
                        _nGenDeskstationDeviceRow.SetDiagnosticServerAddressIDNull();
                    else
                        _nGenDeskstationDeviceRow.DiagnosticServerAddressID = value.Value;

                    // The new id is sent even when it is null, so clearing the diagnostic server
                    // is also reported.
                    OnDeviceNetworkServiceUpdate(DeviceNetworkServiceType.DiagnosticServer, value);
                }
            }
        }
        
        // non-public accessor - this is available to any subclasses for direct info access
        protected DeviceDataSet.NGenDeskstationDeviceRow NGenDeskstationDeviceData
        {
            get { return _nGenDeskstationDeviceRow; }
        }
        
        #region - IDeskstationDevice members -

        int IDeskstationDevice.LastSeatedUserId
        {
            // Stored in the composed deskstation object, not in this class's row.
            get { return _deskstationDevice.LastSeatedUserId; }
            set { _deskstationDevice.LastSeatedUserId = value; }
        }

        #endregion

        #region - ISeatable members -

        User ISeatable.SeatedUser
        {
            get
            {
                // Null means not loaded yet. Passing the field by ref lets the call store the
                // loaded user directly into the cache. If it stays null, the next read asks again.
                if (_seatedUser == null)
                    OnAccessSeatedUser(ref _seatedUser);
                return _seatedUser;
            }
            // Replaces only the cache and leaves the row alone. Assigning null forces a reload on
            // the next read.
            set { _seatedUser = value; }
        }

        #endregion

        #region - Recording Policy Updates -

        public int CallLoggingId 
        {
            get { return _nGenDeskstationDeviceRow.IsCallLoggingIDNull() ? -1 : _nGenDeskstationDeviceRow.CallLoggingID; }
            set
            {
                // -1 is the value the getter reports for a null column. Assigning -1 while the
                // column is null therefore does nothing and raises no event.
                if (this.CallLoggingId != value)
                {
                    _nGenDeskstationDeviceRow.CallLoggingID = value;
                    // The event carries the new id together with this device's id, type and
                    // firmware version.
                    OnDeviceCallLoggingUpdate(value);
                }
            }
        }

        public int RecordingId
        {
            get { return _nGenDeskstationDeviceRow.IsRecordingIDNull() ? -1 : _nGenDeskstationDeviceRow.RecordingID; }
            set
            {
                if (this.RecordingId != value)
                {
                    _nGenDeskstationDeviceRow.RecordingID = value;
                    // The handler args read RecordingId again, so they carry the id just written.
                    OnDeviceRecordingPolicyUpdate();
                }
            }
        }

        /// <summary>
        /// A recording stream handler must be subscribed and must fill args.RecordingStreams before
        /// this is called. Whenever a reload happens, the whole stream dictionary is replaced.
        /// Asking for a stream number that is not in the dictionary throws BadLogicException.
        /// </summary>
        public DeviceRecordingStream GetDeviceRecordingStream(byte streamNumber)
        {
            // check cheaply if cached data is stale first before getting more info
            bool recordingStreamsValid = false;
            // The flag really means that a reload is needed. A missing cache always triggers a
            // load.
            if (_recordingStreams == null)
            {
                recordingStreamsValid = true;
            }
            else
            {
                // A single stale stream is enough to reload every stream, and the loop stops at
                // the first one it finds.
                foreach (DeviceRecordingStream deviceRecordingStream in _recordingStreams.Values)
                {
                    if (deviceRecordingStream.IsDataStale())
                    {
                        recordingStreamsValid = true;
                        break;
                    }
                }
            }

            if (recordingStreamsValid)
            {
                AccessDeviceRecordingStreamsEventArgs args = new AccessDeviceRecordingStreamsEventArgs(this.Id);
                AccessDeviceRecordingStreams(this, args);
                // The handler's dictionary replaces the cache as a whole. The keys are stream
                // numbers.
                _recordingStreams = args.RecordingStreams;
            }

            if (_recordingStreams.ContainsKey(streamNumber))
                return _recordingStreams[streamNumber];

            throw new BadLogicException("Unexpected stream number in GetDeviceRecordingStream");
        }

        internal event EventHandler<AccessDeviceRecordingStreamsEventArgs> AccessDeviceRecordingStreams;
        #endregion

        #region - IAdminLogonCapable members -

        IAdminLogon IAdminLogonCapable.GetAdminLogon()
        {
            // Always returns the single AdminLogon created in the constructor.
            return _adminLogon;
        }

        #endregion

        #region - ILogoffScheduleCapable members -

        public int? LogoffScheduleId
        {
            get { return this._nGenDeskstationDeviceRow.IsLogoffScheduleIDNull() ? (int?)null : this._nGenDeskstationDeviceRow.LogoffScheduleID; }
            set
            {
                // Unlike the other setters, a logoff schedule change updates only the row and
                // raises no event.
                if (this.LogoffScheduleId != value)
                {
                    if (value == null)
                        _nGenDeskstationDeviceRow.SetLogoffScheduleIDNull();
                    else
                        _nGenDeskstationDeviceRow.LogoffScheduleID = value.Value;
                }
            }
        }

        #endregion

        #region - IDeviceRecordingPolicyUpdater members -
        /// <summary>
        /// The public interface event forwards to a private event. Handlers can therefore subscribe
        /// only through IDeviceRecordingPolicyUpdater, and OnDeviceRecordingPolicyUpdate raises
        /// them.
        /// </summary>
        event EventHandler<DeviceRecordingPolicyUpdateEventArgs> IDeviceRecordingPolicyUpdater.RecordingPolicyUpdate
        {
            add { RecordingPolicyUpdate += value; }
            remove { RecordingPolicyUpdate -= value; }
        }

        private event EventHandler<DeviceRecordingPolicyUpdateEventArgs> RecordingPolicyUpdate;
        private void OnDeviceRecordingPolicyUpdate()
        {
            if (this.RecordingPolicyUpdate != null)
            {
                // The args carry the current RecordingId, the device id and the device type.
                DeviceRecordingPolicyUpdateEventArgs args = new DeviceRecordingPolicyUpdateEventArgs(this.RecordingId, this.Id, this.Type);
                
                RecordingPolicyUpdate(this, args);
            }
        }
        #endregion

        #region - IDeviceCallLoggingUpdater members -
        event EventHandler<DeviceCallLoggingUpdateEventArgs> IDeviceCallLoggingUpdater.CallLoggingUpdate
        {
            add { CallLoggingUpdate += value; }
            remove { CallLoggingUpdate -= value; }
        }

        private event EventHandler<DeviceCallLoggingUpdateEventArgs> CallLoggingUpdate;
        private void OnDeviceCallLoggingUpdate(int callLoggingId)
        {
            if (this.CallLoggingUpdate != null)
            {
                DeviceCallLoggingUpdateEventArgs args = new DeviceCallLoggingUpdateEventArgs(this.Id, callLoggingId, this.Type, this.FirmwareVersion);

                CallLoggingUpdate(this, args);
            }
        }
        #endregion



        // protected overrides

        protected override string GetCommsTagForLocation()
        {
            // For this device family, location changes use the UI_LOCATION comms tag.
            return "UI_LOCATION";
        }
    }
}
