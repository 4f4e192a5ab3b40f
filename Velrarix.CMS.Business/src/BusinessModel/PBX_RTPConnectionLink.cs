using System;
using Velrarix.CMS.Business.DataAccess.SIP_PBXDataSetTableAdapters;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Business.Properties;
using Velrarix.CMS.Business.Api.Attributes;

namespace Velrarix.CMS.BusinessModel
{
    /// <summary>
    /// Represents the connection made between a given PBX and the ICS server.
    /// </summary>
    public class PBX_RTPConnectionLink : BaseObject, IPBX_RTPConnectionLinkUpdater
    {
        /// <summary>
        /// Wrapped typed row; every property reads and writes straight through to it, so changes
        /// stay pending in the DataSet until a table adapter saves them.
        /// </summary>
        private Velrarix.CMS.Business.DataAccess.SIP_PBXDataSet.PBX_RTPConnectionLinkRow _row;

        internal PBX_RTPConnectionLink(
            Velrarix.CMS.Business.DataAccess.SIP_PBXDataSet.PBX_RTPConnectionLinkRow row)
        {
            _row = row;
        }

        /// <summary>
        /// Unique database ID number.
        /// </summary>
        [DataColumn(typeof(Business.DataAccess.SIP_PBXDataSet.PBX_RTPConnectionLinkDataTable), "IDColumn")]
        public int Id
        {
            get { return _row.ID; }
        }

        /// <summary>
        /// Represents the row version in the database. This should be
        /// used for concurrency checking.
        /// </summary>
        public string RowVersion
        {
            get { return ConvertRowVersionToString(_row.rv); }
        }
        /// <summary>
        /// This event occurs when any data within this PBX_RTPConnectionLink
        /// instance is modified.
        /// </summary>
        public event EventHandler<PBX_RTPConnectionLinkEventArgs> PBX_RTPConnectionLinkUpdate;

        /// <summary>
        /// Database ID number for the PBX associated with this object.
        /// </summary>
        [DataColumn(typeof(Business.DataAccess.SIP_PBXDataSet.PBX_RTPConnectionLinkDataTable), "PBXIDColumn")]
        public int PBXId
        {
            get { return _row.PBXID; }
        }

        /// <summary>
        /// The ID for the VoiceService associated with this PBX_RTPConnectionLink.
        /// </summary>
        /// <remarks>
        /// The associated VoiceService implements the ICS protocol used to
        /// communicate with this PBX.
        /// </remarks>
        [DataColumn(typeof(Business.DataAccess.SIP_PBXDataSet.PBX_RTPConnectionLinkDataTable), "VoiceServiceIDColumn")]
        public int VoiceServiceId
        {
            get { return _row.VoiceServiceID; }
            set
            {
                if (VoiceServiceId != value)
                {
                    _row.VoiceServiceID = value;
                    OnPBX_RTPConnectionLinkUpdate();
                }
            }
        }

        /// <summary>
        /// This is the ip address/port for SIP (must use ADO TYPE int for the ip address)
        /// </summary>
        [DataColumn(typeof(Business.DataAccess.SIP_PBXDataSet.PBX_RTPConnectionLinkDataTable), "RTPConnectionAddressIDColumn")]
        public int RTPConnectionAddressId
        {
            get { return _row.RTPConnectionAddressID; }
            set
            {
                if (RTPConnectionAddressId != value)
                {
                    _row.RTPConnectionAddressID = value;
                    OnPBX_RTPConnectionLinkUpdate();
                }
            }
        }

        /// <summary>
        /// The media port.
        /// </summary>
        [DataColumn(typeof(Business.DataAccess.SIP_PBXDataSet.PBX_RTPConnectionLinkDataTable), "PortColumn")]
        public int Port
        {
            get { return _row.Port; }
            internal set
            {
                // Setting the current value again is a no-op: no range check, no write and no
                // event.
                if (Port != value)
                {
                    // Accepted range is 8000 to 16382 inclusive; a value outside it throws before
                    // the row is touched, so no update event fires.
                    if (value < 8000 || value > 16382)
                        throw new ArgumentException(Constants.InvalidIcsMinStaticRtpPortMessage);
                    
                    _row.Port = value;
                    OnPBX_RTPConnectionLinkUpdate();
                }
            }
        }

        /// <summary>
        /// Audio Codec Type.
        /// </summary>
        [DataColumn(typeof(Business.DataAccess.SIP_PBXDataSet.PBX_RTPConnectionLinkDataTable), "CodecColumn")]
        public AudioCodecType Codec
        {
            get { return (AudioCodecType)_row.Codec; }
            internal set
            {
                if (Codec != value)
                {
                    // Only codecs that PBX.IsICSSupportedCodec accepts may be stored; the enum is
                    // kept in the row as its int value.
                    if (!PBX.IsICSSupportedCodec(value))
                        throw new ArgumentException("Unsupported codec.");

                    _row.Codec = (int) value;
                    OnPBX_RTPConnectionLinkUpdate();
                }
            }
        }

        /// <summary>
        /// Raises the update event only when someone has subscribed; the args carry this link's Id
        /// and its PBX Id so listeners can tell which PBX changed.
        /// </summary>
        private void OnPBX_RTPConnectionLinkUpdate()
        {
            if (PBX_RTPConnectionLinkUpdate != null)
            {
                PBX_RTPConnectionLinkEventArgs args = new PBX_RTPConnectionLinkEventArgs();
                args.Id = this.Id;
                args.PbxId = this.PBXId;
                PBX_RTPConnectionLinkUpdate(this, args);
            }
        }
    }
}
