/*
 * Runs a single parameterless configuration step.
 */
namespace Velrarix.CMS.CMSIntegrationLibrary.CmsApi
{
    interface IConfigure
    {
        void Configure();
    }
}
