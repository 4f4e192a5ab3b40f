using System.Linq;

namespace Velrarix.CMS.BusinessModel
{
    // Helper to move keys. The new key to be moved, and the new page number are known.
    // This class accepts a key from the client, and a new page number and makes it possible to
    // correctly apply it's settings.
    public class MoveKeySettings : IKeySettings
    {
        private IKeyOwner _keyOwner;
        private short _pageNumber;
        private short _pagedKeyIdentity;

        /// <summary>
        /// Create a MoveKeySettings object.
        /// </summary>
        /// <param name="existingKey">key about to be moved; This method transfers it's owner and it's paged key identity(if applicable).</param>
        /// <param name="newPageNumber">new page number for the current key</param>
        public MoveKeySettings(KeyEntry existingKey, short newPageNumber)
        {
            // Only user and key page ownership carry over. A layout-owned key has neither, so it
            // makes KeyOwner throw.
            this._keyOwner = new KeyOwner(existingKey.UserID, existingKey.KeyPageID);
            this._pageNumber = newPageNumber;
            if (newPageNumber == KeyEntry.kFixedKeysPage)
            {
                // Fixed key
                this._pagedKeyIdentity = KeyEntry.kFixedPagedKeyIdentity;
            }
            else if (existingKey.PagedKeyIdentity == KeyEntry.kFixedPagedKeyIdentity)
            {
                // If the existing key is a fixed key, it will have a pagedkeyidentity of 0, whcih is not allowed
                // for a paged key on a paged key page, and so we must allocate us one
                this._pagedKeyIdentity = KeyEntry.kAllocatePagedKeyIdentity;
            }
            else
            {
                // A paged key keeps its existing identity when moved between paged pages, which
                // keeps it the same key across layouts.
                this._pagedKeyIdentity = existingKey.PagedKeyIdentity;
            }
        }

        IKeyOwner IKeySettings.Owner
        {
            get { return this._keyOwner; }
        }

        short IKeySettings.PageNumber
        {
            get { return this._pageNumber; }
        }

        short IKeySettings.PagedKeyIdentity
        {
            get { return this._pagedKeyIdentity; }
        }
    }
}
