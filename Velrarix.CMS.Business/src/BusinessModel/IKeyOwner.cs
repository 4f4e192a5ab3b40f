using System;

namespace Velrarix.CMS.BusinessModel
{
    /// <summary>
    /// This interface lets a key know something about its owner
    /// </summary>
    public interface IKeyOwner
    {
        /// <summary>
        /// Returns the Identity of the <see cref="User">User</see> who owns the key, or null if the key doesn't belong to a user.
        /// </summary>
        Nullable<int> UserID { get; }

        /// <summary>
        /// Returns the Identity of the <see cref="KeyPage"></see> for this key, or null if the does not belong to a page.
        /// </summary>
        Nullable<int> KeyPageID { get; }

        /// <summary>
        /// Returns the Identity of the <see cref="KeyLayout"/> for this key, or null if the does not belong to a layout.
        /// </summary>
        Nullable<int> KeyLayoutID { get; }
    }
}
