namespace Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Authentication
{
    using System;
    using System.Reflection;

    /// <summary>
    /// The client id and client key that a kind of API client authenticates with.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class CmsApiClientTypeAttribute : Attribute
    {
        public CmsApiClientTypeAttribute(string clientId, string clientKey)
        {
            ClientId = clientId;
            ClientKey = clientKey;
        }

        public string ClientId { get; private set; }

        public string ClientKey { get; private set; }

        public static string GetClientId(CmsApiClientType clientType)
        {
            return Get(clientType).ClientId;
        }

        public static string GetClientKey(CmsApiClientType clientType)
        {
            return Get(clientType).ClientKey;
        }

        private static CmsApiClientTypeAttribute Get(CmsApiClientType clientType)
        {
            FieldInfo field = typeof(CmsApiClientType).GetField(clientType.ToString());
            return (CmsApiClientTypeAttribute)field.GetCustomAttribute(typeof(CmsApiClientTypeAttribute));
        }
    }
}
