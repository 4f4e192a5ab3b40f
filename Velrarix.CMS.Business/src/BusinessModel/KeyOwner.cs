using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.BusinessModel
{
    /// <summary>
    /// Implements IKeyOwner for use when instanziating a KeyEntry object.
    /// This simplifies creation of all the differnt types of keys, and makes them consistent.
    /// </summary>
    public class KeyOwner : IKeyOwner
    {
        private int? _userID;
        private int? _keyPageID;
        private int? _keyLayoutId;
        /// <summary>
        /// This constructor must be used by all existing entities to create
        /// an IKeyOwner, but the constructor with the KeyLayoutID as a parameter must be
        /// used by LE to create an IKeyOwner.
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="keyPageId"></param>
        public KeyOwner(int? userId, int? keyPageId)
        {
            this.EnsureValidKeyOwner(userId, keyPageId, null);

            this._userID = userId;
            this._keyPageID = keyPageId;
        }

        /// <summary>
        /// This constructor is used be LE to create an IKeyOwner.
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="keyPageId"></param>
        /// <param name="keyLayoutId"></param>
        public KeyOwner(int? userId, int? keyPageId, int? keyLayoutId)
        {
            this.EnsureValidKeyOwner(userId, keyPageId, keyLayoutId);

            this._userID = userId;
            this._keyPageID = keyPageId;
            this._keyLayoutId = keyLayoutId;
        }

        int? IKeyOwner.UserID
        {
            get { return this._userID; }
        }

        int? IKeyOwner.KeyPageID
        {
            get { return this._keyPageID; }
        }

        int? IKeyOwner.KeyLayoutID
        {
            get { return this._keyLayoutId; }
        }

        /// <summary>
        /// Exactly one of user, key page and layout must be non-null. All null, or any two set,
        /// throws.
        /// </summary>
        private void EnsureValidKeyOwner(int? userId, int? keyPageId, int? keyLayoutId)
        {
            // Dont't allow more than one key owner
            if (userId != null && keyPageId == null && keyLayoutId == null ||
                userId == null && keyPageId != null && keyLayoutId == null ||
                userId == null && keyPageId == null && keyLayoutId != null)
            {
                return;
            }

            throw new BadLogicException("Key owner not valid");
        }
    }
}
