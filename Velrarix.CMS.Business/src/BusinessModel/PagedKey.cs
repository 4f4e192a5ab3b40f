namespace Velrarix.CMS.BusinessModel
{
    /// <summary>
    /// Helper that implements IKeySettings for a paged key.
    /// Useful for not having to apply defaults when adding entities.
    /// </summary>
    public class PagedKey : IKeySettings
    {
        private IKeyOwner _keyOwner;
        private short _pageNumber;

        /// <summary>
        /// Paged keys always use identity 0, which on a paged page asks for an identity to be
        /// allocated. The owner is a user only, so a null userId throws.
        /// </summary>
        public PagedKey(int? userId, short pageNumber)
        {
            this._keyOwner = new KeyOwner(userId, null);
            this._pageNumber = pageNumber;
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
            get { return KeyEntry.kFixedPagedKeyIdentity; }
        }
    }
}
