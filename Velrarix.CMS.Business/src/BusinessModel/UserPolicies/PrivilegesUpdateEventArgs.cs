using System;

namespace Velrarix.CMS.BusinessModel.UserPolicies
{
    /// <summary>
    /// Immutable event data for a privileges change. Tag and Value carry the changed element and
    /// its new value.
    /// </summary>
    internal class PrivilegesUpdateEventArgs : EventArgs
    {
        #region Public Methods

        /// <summary>
        /// Initialises a new insance of the <b>PrivilegesUpdateEventArgs</b> class with
        /// a specific id.
        /// </summary>
        /// <param name="id">The id of the privileges.</param>
        public PrivilegesUpdateEventArgs(int id,string tag,string value)
        {
            Id = id;
            Tag = tag;
            Value = value;
        }


        #endregion

        #region Public Data Members


        /// <summary>
        /// The id of the privileges.
        /// </summary>
        public readonly int Id;

        public readonly string Tag;
        public readonly string Value;


        #endregion
    }
}
