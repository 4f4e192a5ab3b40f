namespace Velrarix.CMS.Common
{
    public enum CmsApiAuthenticationType
    {
        /// <summary>
        /// Uses int.MinValue so it can never clash with the positive values below.
        /// </summary>
        Swagger = int.MinValue,
        /// <summary>
        /// A missing or unrecognised authentication type.
        /// </summary>
        Unknown = 0,
        Iturret = 1,
        Intercom = 2,
        ActiveDirectory = 3,
        Microsoft = 4,
        SoftClient = 5,
        DeskstationNoAdIntegration = 6,
        ID712SoftphoneNoAdIntegration = 7,
        ID712UsingSynchronisedCredentials = 8,
        /// <summary>
        /// Signed in with the CMS logon name.
        /// </summary>
        CMSLogin = 9,
        /// <summary>
        /// The iGS asking for a user's CTI configuration by logon name, and by intercom logon id.
        /// </summary>
        IceStudyMode = 10,
        IntercomWithToken = 11,
    }
}
