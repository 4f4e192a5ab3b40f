namespace Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Authentication
{
    /// <summary>
    /// Each member carries its client id and key in a CmsApiClientTypeAttribute. The explicit
    /// numbers keep each member's integer value fixed if members are reordered.
    /// </summary>
    public enum CmsApiClientType
    {
        /// <summary>
        /// For any ARIA compatible client.
        /// </summary>
        [CmsApiClientTypeAttribute(clientId: @"SoftClient",
                                   clientKey: @"<ARIA_CLIENT_KEY>")]
        AriaClient = 0,

        /// <summary>
        /// For IGS Client types.
        /// </summary>
        [CmsApiClientTypeAttribute(clientId: @"IgsClient", 
                                   clientKey: @"<IGS_CLIENT_KEY>")]
        IgsClient = 1,

        /// <summary>
        /// For the Swagger client.
        /// </summary>
        [CmsApiClientTypeAttribute(clientId: @"SwaggerClient", 
                                   clientKey: @"<SWAGGER_CLIENT_KEY>")]
        SwaggerClient = 2
    }
}
