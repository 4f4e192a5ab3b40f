/*
 * Wraps one recording stream row and exposes the owning recording ID, stream number, an enabled
 * flag and the raw row version.
 */
using System;
using Velrarix.CMS.Business.DataAccess;

namespace Velrarix.CMS.BusinessModel.UserPolicies
{
    public class UserRecordingStream : IUserRecordingStream
    {

        #region Private Fields

        UserPoliciesDataSet.UserRecordingStreamRow _row;

        #endregion

        #region Constructors

        public UserRecordingStream(UserPoliciesDataSet.UserRecordingStreamRow row)
        {
            _row = row;
        }

        #endregion

        #region Public Properties

        public Int32 UserRecordingId
        {
            get
            {
                return _row.UserRecordingID;
            }
        }

        public Byte StreamNumber
        {
            get
            {
                return (Byte)_row.StreamNumber;
            }
        }

        #endregion

        #region Data Mapped Properties

        public Boolean Enabled
        {
            get
            {
                return _row.Enabled;
            }
            // Writes the row only when the flag actually changes; no event is raised either way.
            internal set
            {
                if (this.Enabled != value)
                {
                    _row.Enabled = value;
                }
            }
        }

        public Byte[] RowVersion
        {
            get
            {
                // Returns the rv bytes as they are, not the string form that
                // BaseObject.ConvertRowVersionToString gives in the other policy classes.
                return _row.rv;
            }
        }

        #endregion

    }
}
