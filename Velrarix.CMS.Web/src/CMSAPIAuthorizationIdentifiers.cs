namespace Velrarix.CMS.Web
{
    /// <summary>
    /// Values indicate what type of authorization request is occurring
    /// </summary>
    public enum CMSAPIAuthorizationRequestType
    {
        /// <summary>
        /// The order sets the implicit numeric values; add new members at the end.
        /// </summary>
        ChangePassword,
        Delete,
        LoginUsingHash,
        Refresh,
        Register,
        Unlock
    }

    /// <summary>
    /// Values indicate what type of token is valid
    /// </summary>
    public enum CMSAPITokenValidity
    {
        /// <summary>
        /// None means no token is valid.
        /// </summary>
        None,
        RefreshToken,
        AccessToken
    }
}
