namespace Velrarix.CMS.BusinessModel
{
    /// <summary>
    /// Helper that implements IKeySettings for the fixed key page.
    /// Useful for not having to apply defaults when adding entities.
    /// </summary>
    public class FixedKey : IKeySettings
    {
        private IKeyOwner _keyOwner;

        /// <summary>
        /// A fixed key is owned only by a user and always sits on page 1000 with identity 0.
        /// </summary>
        public FixedKey(int? userId)
        {
            this._keyOwner = new KeyOwner(userId, null);
        }

        IKeyOwner IKeySettings.Owner
        {
            get { return this._keyOwner; }
        }

        short IKeySettings.PageNumber
        {
            get { return KeyEntry.kFixedKeysPage; }
        }

        short IKeySettings.PagedKeyIdentity
        {
            get { return KeyEntry.kFixedPagedKeyIdentity; }
        }
    }
}
