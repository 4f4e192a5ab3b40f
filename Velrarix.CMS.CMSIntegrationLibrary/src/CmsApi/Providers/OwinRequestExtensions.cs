using Microsoft.Owin;

namespace Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Providers
{
    /// <summary>
    /// Reads a field of a token request's form. The OAuth server has read the form already, so
    /// this returns the cached form's value (null when the field is missing).
    /// </summary>
    internal static class OwinRequestExtensions
    {
        public static string GetFormValue(this IOwinRequest request, string key)
        {
            return request.ReadFormAsync().Result.Get(key);
        }
    }
}
