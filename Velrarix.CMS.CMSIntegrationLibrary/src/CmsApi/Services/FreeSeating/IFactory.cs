namespace Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Services.FreeSeating
{
    public interface IFactory<T>
    {
        T Create();
    }
}
