using System;

namespace Velrarix.CMS.BusinessModel.UserPolicies
{
    /// <summary>
    /// Immutable event data naming the user whose privileges assignment changed.
    /// </summary>
    internal class UserPrivilegesUpdateEventArgs : EventArgs
    {
        #region Public Methods

        /// <summary>
        /// Initialises a new insance of the <b>UserPrivilegesUpdateEventArgs</b> class with
        /// a specific user id and privileges id.
        /// </summary>
        /// <param name="userId">The id of the user.</param>
        /// <param name="privilegesId">The id of the privileges.</param>
        public UserPrivilegesUpdateEventArgs(int userId, int privilegesId)
        {
            UserId = userId;
            PrivilegesId = privilegesId;
        }


        #endregion

        #region Public Data Members


        /// <summary>
        /// The id of the user associated with this instance.
        /// </summary>
        public readonly int UserId;


        /// <summary>
        /// The id of the privileges associated with this instance.
        /// </summary>
        public readonly int PrivilegesId;

        #endregion
    }
}
