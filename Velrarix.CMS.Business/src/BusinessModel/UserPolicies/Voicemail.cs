/*
 * Wraps one voicemail policy row, exposing its identity, name, row version and voicemail address.
 * On read the address turns a database null into an empty string, and on write it turns an empty
 * string back into null. Any real change raises VoicemailUpdate, available only through
 * IVoicemailUpdater, with the row ID, the tag UI_VOICE_MAIL_ADDRESS and the new value.
 */
using System;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Business.Api.Attributes;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.BusinessModel.UserPolicies
{
    [ApiObjectModel]
    public class Voicemail : IVoicemailUpdater
    {
        #region Private Fields

        UserPoliciesDataSet.VoicemailRow _row;

        #endregion

        #region Constructors

        public Voicemail(UserPoliciesDataSet.VoicemailRow row)
        {
            _row = row;
        }

        #endregion

        #region Public Properties

        public Int32 ID
        {
            get
            {
                return _row.ID;
            }
        }

        #endregion

        #region Data Mapped Properties

        [ApiProperty(Name = "Id")]
        [ApiProperty(Name = "Id", ModelName = "VoicemailListItem")]
        [DataColumn(typeof(UserPoliciesDataSet.VoicemailDataTable), "GuidColumn")]
        public Guid Guid
        {
            get
            {
                return _row.Guid;
            }
        }

        [ApiProperty]
        [ApiProperty(ModelName = "VoicemailListItem")]
        [DataColumn(typeof(UserPoliciesDataSet.VoicemailDataTable), "NameColumn")]
        public String Name
        {
            get
            {
                return _row.Name;
            }
            internal set
            {
                if (this.Name != value)
                {
                    _row.Name = value;
                }
            }
        }

        [ApiProperty(DataAccessProperty = "Rv", IsRowVersion = true)]
        public string RowVersion
        {
            get
            {
                return BaseObject.ConvertRowVersionToString(_row.rv);
            }
        }

        [ApiProperty]
        [DataColumn(typeof(UserPoliciesDataSet.VoicemailDataTable), "VoicemailAddressColumn")]
        public String VoicemailAddress
        {
            get
            {
                // A null column reads as an empty string, so this getter never returns null.
                if (_row.IsVoicemailAddressNull())
                {
                    return String.Empty;
                }
                return _row.VoicemailAddress;
            }
            set
            {
                // The comparison uses the mapped getter value, so setting "" while the column is
                // null counts as no change and raises nothing.
                if (this.VoicemailAddress != value)
                {
                    // An empty string clears the column to database null instead of storing "";
                    // the event still reports the empty string.
                    if (value.Length == 0)
                    {
                        _row.SetVoicemailAddressNull();
                        OnVoicemailUpdate("UI_VOICE_MAIL_ADDRESS", value);
                    }
                    else
                    {
                        _row.VoicemailAddress = value;
                        OnVoicemailUpdate("UI_VOICE_MAIL_ADDRESS", value);
                    }
                }
            }
        }

        #endregion

        #region Event Passthroughs

        /// <summary>
        /// Builds the arguments from the row ID, tag and value and raises the private event with
        /// this object as sender; with no subscribers it does nothing.
        /// </summary>
        void OnVoicemailUpdate(String tag, String value)
        {
            if (VoicemailUpdateEvent != null)
            {
                VoicemailUpdateEventArgs voicemailUpdateEventArgs = new VoicemailUpdateEventArgs(ID, tag, value);
                VoicemailUpdateEvent(this, voicemailUpdateEventArgs);
            }
        }

        private event EventHandler<VoicemailUpdateEventArgs> VoicemailUpdateEvent;

        #endregion

        #region IVoicemailUpdater Members

        /// <summary>
        /// Explicit implementation forwarding add and remove to the private event, the only way to
        /// subscribe.
        /// </summary>
        event EventHandler<VoicemailUpdateEventArgs> IVoicemailUpdater.VoicemailUpdate
        {
            add { this.VoicemailUpdateEvent += value; }
            remove { this.VoicemailUpdateEvent -= value; }
        }

        #endregion
    }
}
