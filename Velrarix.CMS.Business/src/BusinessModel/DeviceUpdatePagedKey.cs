namespace Velrarix.CMS.BusinessModel
{
    /// <summary>
    /// Implements IKeySettings for a user's paged key when the device is updating the switch
    /// with the key's new location. In this sceanario, the page's PagedKeyIdentity is known and
    /// must be included in the update.
    /// </summary>
    public class DeviceUpdatePagedKey : IKeySettings
    {
        private IKeyOwner _keyOwner;
        private short _pageNumber;
        private short _pagedKeyIdentity;

        /// <summary>
        /// The identity the device reports is passed through unchanged. It is never replaced by 0,
        /// so no new identity is allocated.
        /// </summary>
        public DeviceUpdatePagedKey(int? userId, short pageNumber, short pagedKeyIdentity)
        {
            this._keyOwner = new KeyOwner(userId, null);
            this._pageNumber = pageNumber;
            this._pagedKeyIdentity = pagedKeyIdentity;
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
