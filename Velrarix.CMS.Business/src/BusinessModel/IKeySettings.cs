namespace Velrarix.CMS.BusinessModel
{
    /// <summary>
    /// PageNumber and PagedKeyIdentity together place a key, giving its page and its position on
    /// that page.
    /// </summary>
    public interface IKeySettings
    {
        /// <summary>
        /// Gets the IKeyOwner instance linked to this key (i.e. a <see cref="User">User</see> or a <see cref="KeyPage">KeyPage</see>)
        /// </summary>
        IKeyOwner Owner { get; }

        /// <summary>
        /// Builds up the logical index for this key.  Not "available" for the user
        /// </summary>
        short PageNumber { get; }

        /// <summary>
        /// Location of key on screen
        /// </summary>
        short PagedKeyIdentity { get; }
    }
}
