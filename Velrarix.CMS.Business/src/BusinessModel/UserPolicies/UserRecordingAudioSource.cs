/*
 * Read-mostly wrapper over one audio source row of a user recording, giving its owning recording
 * ID, stream number and audio source type straight from the row.
 */
using System;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.BusinessModel.UserPolicies
{
    public class UserRecordingAudioSource : IUserRecordingAudioSource
    {

        #region Private Fields

        UserPoliciesDataSet.UserRecordingAudioSourceRow _row;

        #endregion

        #region Constructors

        public UserRecordingAudioSource(UserPoliciesDataSet.UserRecordingAudioSourceRow row)
        {
            _row = row;
        }

        #endregion

        #region Data Mapped Properties

        [DataColumn(typeof(UserPoliciesDataSet.UserRecordingAudioSourceDataTable), "UserRecordingIDColumn")]
        public Int32 UserRecordingId
        {
            get
            {
                return _row.UserRecordingID;
            }
            // The internal setter writes the row every time, with no change check and no event,
            // unlike the update-raising setters of the other policy classes.
            internal set
            {
                _row.UserRecordingID = value;
            }
        }

        [DataColumn(typeof(UserPoliciesDataSet.UserRecordingAudioSourceDataTable), "StreamNumberColumn")]
        public Byte StreamNumber
        {
            get
            {
                return _row.StreamNumber;
            }
        }

        [DataColumn(typeof(UserPoliciesDataSet.UserRecordingAudioSourceDataTable), "AudioSourceColumn")]
        public UserRecordingAudioSourceType AudioSource
        {
            get
            {
                // Cast to the enum with no range check, so a stored number that is not listed
                // passes through unchanged.
                return (UserRecordingAudioSourceType)_row.AudioSource;
            }
        }

        #endregion

    }
}
