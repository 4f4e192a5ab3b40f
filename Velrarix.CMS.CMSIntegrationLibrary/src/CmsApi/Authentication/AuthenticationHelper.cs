namespace Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Authentication
{
    using System;

    /// <summary>
    /// The authentication helper.
    /// </summary>
    public static class AuthenticationHelper
    {
        /// <summary>
        /// The k form key_authentication type.
        /// </summary>
        public const string kFormKey_AuthenticationType = "authentication_type";

        /// <summary>
        /// The k form key_authentication method.
        /// </summary>
        internal const String kFormKey_AuthenticationMethod = "authentication_method";

        /// <summary>
        /// The k form key_software client application type.
        /// </summary>
        internal const String kFormKey_SoftClientApplicationType = "softclient_type";

    }
}
