/*
 * Configures an OWIN application through its IAppBuilder.
 */
namespace Velrarix.CMS.CMSIntegrationLibrary.CmsApi
{
    using Owin;

    interface IWebApiStartUpOptions
    {
        void Configuration(IAppBuilder appBuilder);
    }
}
