 /*
  * A try-pattern callback: it returns whether a client id and client key were obtained, and passes
  * them back through out parameters.
  */
 namespace Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Authentication
 {
     public delegate bool TryGetBasicCredentials(out string clientId, out string clientKey);
 }
