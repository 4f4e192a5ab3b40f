using static Velrarix.CMS.Business.DataAccess.DevicePoliciesDataSet;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using System;

namespace Velrarix.CMS.BusinessModel.DevicePolicies
{

    /// <summary>
    /// A class that handles a Recording device policy business model per our database
    /// </summary>
    public class Recording : IRecordingUpdater, IDevicePolicyBusinessModel
    {
        /// <summary>
        /// These are the fixed counts of recording streams for each device type.
        /// </summary>
        public const int kITurretRecordingStreamsCount = 7;
        public const int kIDUCXRecordingStreamsCount = 3;
        public const int kID712RecordingStreamsCount = 1;
        public const int kSE708RecordingStreamsCount = 3;

        #region Private Members

        /// <summary>
        /// The DataRow for the Recording policy.
        /// </summary>
        private RecordingRow _row;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="Recording"/> class.
        /// </summary>
        /// <param name="row">The data row.</param>
        public Recording(RecordingRow row)
        {
            _row = row;
            // A row of any type other than Device is rejected while the object is being built,
            // so every live instance is a Device policy.
            if (_row.Type != (int)RecordingPolicyType.Device)
            {
                throw new BadLogicException(string.Format("Loaded obsolete device recording policy, ID: {0}, type: {1}", _row.ID, _row.Type));
            }
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets the Id of the policy.
        /// </summary>
        public int Id
        {
            get { return _row.ID; }
        }

        /// <summary>
        /// Gets or sets the Name of the policy.
        /// </summary>
        [DataColumn(typeof(RecordingDataTable), nameof(RecordingDataTable.NameColumn))]
        public string Name
        {
            get { return _row.Name; }
            internal set
            {
                if (this.Name != value)
                {
                    _row.Name = value;
                }
            }
        }

        /// <summary>
        /// Gets the RowVersion of the policy.
        /// </summary>
        public string RowVersion
        {
            get { return BaseObject.ConvertRowVersionToString(_row.rv); }
        }

        /// <summary>
        /// Gets or sets the local recording warning tone volume.
        /// </summary>
        [DataColumn(typeof(RecordingDataTable), nameof(RecordingDataTable.LocalRecordingWarningToneVolumeColumn))]
        public RecordingWarningToneVolume UserRecordingWarningToneVolume
        {
            get { return (RecordingWarningToneVolume)_row.LocalRecordingWarningToneVolume; }
            set
            {
                // A guard clause is used here instead of a wrapping if; the effect is the same,
                // and equal values raise no event.
                if (this.UserRecordingWarningToneVolume == value)
                {
                    return;
                }

                _row.LocalRecordingWarningToneVolume = (int)value;
                // Tone volumes raise a tag update carrying the tag and value, while all other
                // recording settings raise a file update.
                OnRecordingTagUpdate("CM_DSP_REC_TONE_LEVEL_LOCAL", value.GetString());
            }
        }

        /// <summary>
        /// Gets or sets the remote recording warning tone volume.
        /// </summary>
        [DataColumn(typeof(RecordingDataTable), nameof(RecordingDataTable.RemoteRecordingWarningToneVolumeColumn))]
        public RecordingWarningToneVolume TransmitRecordingWarningToneVolume
        {
            get { return (RecordingWarningToneVolume)_row.RemoteRecordingWarningToneVolume; }
            set
            {
                if (this.TransmitRecordingWarningToneVolume == value)
                {
                    return;
                }

                _row.RemoteRecordingWarningToneVolume = (int)value;
                OnRecordingTagUpdate("CM_DSP_REC_TONE_LEVEL_REMOTE", value.GetString());
            }
        }

        /// <summary>
        /// The id of the voice recorder address or null if there isn't one
        /// </summary>
        [DataColumn(typeof(RecordingDataTable), nameof(RecordingDataTable.PrimaryVoiceRecorderAddressIDColumn))]
        public int? PrimaryVoiceRecorderAddressId
        {
            get
            {
                // A database null is turned into a C# null, because reading the typed column
                // directly would throw when it is null.
                if (_row.IsPrimaryVoiceRecorderAddressIDNull())
                {
                    return null;
                }
                return _row.PrimaryVoiceRecorderAddressID;
            }
            
            internal set
            {
                // The comparison uses lifted nullable equality, so null to null is treated as no
                // change, and null to a value or back counts as a change.
                if (this.PrimaryVoiceRecorderAddressId != value)
                {
                    if (value.HasValue)
                    {
                        _row.PrimaryVoiceRecorderAddressID = value.Value;
                        OnRecordingFileUpdate();
                    }
                    else
                    {
                        // Clearing the field stores a database null through the row's null setter,
                        // rather than writing a sentinel number.
                        _row.SetPrimaryVoiceRecorderAddressIDNull();
                        OnRecordingFileUpdate();
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the Primary Recording Starting Port
        /// </summary>
        [DataColumn(typeof(RecordingDataTable), nameof(RecordingDataTable.PrimaryStartingPortColumn))]
        public int PrimaryStartingPort
        {
            get { return _row.PrimaryStartingPort; }
            internal set
            {
                if (this.PrimaryStartingPort != value)
                {
                    // Ports must be between 1024 and 65534. The maximum stops one below 65535,
                    // possibly so that the next port, starting port + 1, is still valid.
                    if (value < 1024 || value > 65534)
                    {
                        throw new ArgumentException(Constants.InvalidPortMessage);
                    }

                    _row.PrimaryStartingPort = value;
                    OnRecordingFileUpdate();
                }
            }
        }

        /// <summary>
        /// The id of the voice recorder address or null if there isn't one
        /// </summary>
        [DataColumn(typeof(RecordingDataTable), nameof(RecordingDataTable.SecondaryVoiceRecorderAddressIDColumn))]
        public int? SecondaryVoiceRecorderAddressId
        {
            get
            {
                if (_row.IsSecondaryVoiceRecorderAddressIDNull())
                {
                    return null;
                }
                return _row.SecondaryVoiceRecorderAddressID;
            }

            internal set
            {
                // Null handling works the same way as for the primary recorder address: a change
                // in either direction rewrites the row and raises a file update.
                if (this.SecondaryVoiceRecorderAddressId != value)
                {
                    if (value.HasValue)
                    {

                        _row.SecondaryVoiceRecorderAddressID = value.Value;
                        OnRecordingFileUpdate();

                    }
                    else
                    {
                        _row.SetSecondaryVoiceRecorderAddressIDNull();
                        OnRecordingFileUpdate();
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the Secondary Starting Port
        /// </summary>
        [DataColumn(typeof(RecordingDataTable), nameof(RecordingDataTable.SecondaryStartingPortColumn))]
        public int SecondaryStartingPort
        {
            get { return _row.SecondaryStartingPort; }
            internal set
            {
                if (this.SecondaryStartingPort != value)
                {
                    if (value < 1024 || value > 65534)
                    {
                        throw new ArgumentException(Constants.InvalidPortMessage);
                    }

                    _row.SecondaryStartingPort = value;
                    OnRecordingFileUpdate();
                }
            }
        }

        /// <summary>
        /// Gets or sets the Codec
        /// </summary>
        [DataColumn(typeof(RecordingDataTable), nameof(RecordingDataTable.CodecColumn))]
        public RecordingCodec Codec
        {
            get { return (RecordingCodec)_row.Codec; }
            internal set
            {
                if (this.Codec != value)
                {
                    _row.Codec = (int)value;
                    OnRecordingFileUpdate();
                }
            }
        }


        /// <summary>
        /// Gets or sets the Codec when these policies are linked to a Intercom.
        /// </summary>
        [DataColumn(typeof(RecordingDataTable), nameof(RecordingDataTable.IntercomCodecColumn))]
        public RecordingCodec IntercomCodec
        {
            get { return (RecordingCodec)_row.IntercomCodec; }
            internal set
            {
                if (this.IntercomCodec != value)
                {
                    // Only the G.711 A-law and µ-law codecs are allowed for intercom use, and any
                    // other choice throws before the row is written.
                    if (value != RecordingCodec.G711Alaw && value != RecordingCodec.G711ulaw)
                    {
                        throw new BadLogicException("Selected codec not supported by intercom devices.");
                    }

                    _row.IntercomCodec = (int)value;
                    OnRecordingFileUpdate();
                }
            }
        }

        /// <summary>
        /// Gets or sets the packet size
        /// </summary>
        [DataColumn(typeof(RecordingDataTable), nameof(RecordingDataTable.PacketSizeColumn))]
        public RecordingPacketSize PacketSize
        {
            get { return (RecordingPacketSize)_row.PacketSize; }
            internal set
            {
                if (this.PacketSize != value)
                {
                    _row.PacketSize = (int)value;
                    OnRecordingFileUpdate();
                }
            }
        }

        /// <summary>
        /// Gets or sets RTCP
        /// </summary>
        [DataColumn(typeof(RecordingDataTable), nameof(RecordingDataTable.RTCPColumn))]
        public bool Rtcp
        {
            get { return _row.RTCP; }
            internal set
            {
                if (this.Rtcp != value)
                {
                    _row.RTCP = value;
                    OnRecordingFileUpdate();
                }
            }
        }

        /// <summary>
        /// Gets or sets VAD
        /// </summary>
        [DataColumn(typeof(RecordingDataTable), nameof(RecordingDataTable.VADColumn))]
        public bool Vad
        {
            get { return _row.VAD; }
            internal set
            {
                if (this.Vad != value)
                {
                    _row.VAD = value;
                    OnRecordingFileUpdate();
                }
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Called when [recording tag update].
        /// </summary>
        /// <param name="tag">The tag.</param>
        /// <param name="value">The value.</param>
        private void OnRecordingTagUpdate(string tag, string value)
        {
            RecordingTagEventArgs eventArgs = new RecordingTagEventArgs();
            // The tag model carries the policy Id, so subscribers can tell which policy the update
            // came from.
            eventArgs.TagModel = new TagModel() { Id = Id, Tag = tag, Value = value };

            // The event is raised only when there are subscribers; with no subscribers, the row
            // change is kept but nobody is told.
            if (RecordingTagUpdate != null)
            {
                RecordingTagUpdate(this, eventArgs);
            }
        }

        /// <summary>
        /// Called when [recording file update].
        /// </summary>
        private void OnRecordingFileUpdate()
        {
            if (RecordingFileUpdate != null)
            {
                // A file update carries only the Id, so the subscriber has to re-read the whole
                // policy to rebuild the file.
                RecordingFileUpdate(this, new RecordingFileUpdateEventArgs(Id));
            }
        }

        #endregion

        #region IRecordingUpdater Members

        /// <summary>
        /// An event handler that fires when an update to a Recording Tag is triggered on the model.
        /// </summary>
        event EventHandler<RecordingTagEventArgs> IRecordingUpdater.RecordingTagUpdate
        {
            // The interface event forwards to the private event, so only this class can raise it.
            add { RecordingTagUpdate += value; }
            remove { RecordingTagUpdate -= value; }
        }

        /// <summary>
        /// An event handler that fires when an update to a Recording File is triggered on the model.
        /// </summary>
        event EventHandler<RecordingFileUpdateEventArgs> IRecordingUpdater.RecordingFileUpdate
        {
            add { RecordingFileUpdate += value; }
            remove { RecordingFileUpdate -= value; }
        }

        #endregion

        #region Events

        /// <summary>
        /// Event used to send updates for a Recording Tag to the controller.
        /// </summary>
        private event EventHandler<RecordingTagEventArgs> RecordingTagUpdate;

        /// <summary>
        /// Event used to send updates for Recording Files to the controller.
        /// </summary>
        private event EventHandler<RecordingFileUpdateEventArgs> RecordingFileUpdate;

        #endregion
    }
}
