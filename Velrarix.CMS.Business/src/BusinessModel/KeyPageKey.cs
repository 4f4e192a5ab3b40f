namespace Velrarix.CMS.BusinessModel
{
    /// <summary>
    /// Helper that implements IKeySettings for a key page policy key.
    /// Useful for not having to apply defaults when adding entities.
    /// </summary>
    public class KeyPageKey : IKeySettings
    {
        private IKeyOwner _keyOwner;

        /// <summary>
        /// The owner is the key page policy alone, and the key sits on the policy page -1.
        /// </summary>
        public KeyPageKey(int policyId)
        {
            this._keyOwner = new KeyOwner(null, policyId);
        }

        IKeyOwner IKeySettings.Owner
        {
            get { return this._keyOwner; }
        }

        short IKeySettings.PageNumber
        {
            get { return KeyEntry.kPolicyKeysPage; }
        }

        short IKeySettings.PagedKeyIdentity
        {
            get { return KeyEntry.kFixedPagedKeyIdentity; }
        }
    }
}
