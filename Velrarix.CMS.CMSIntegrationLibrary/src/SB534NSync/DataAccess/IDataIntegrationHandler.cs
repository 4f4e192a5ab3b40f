namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataAccess
{
    /// <summary>
    /// Reads and sets the integrated state of one database.
    /// </summary>
    interface IDataIntegrationHandler
    {
        bool IsIntegratedSystem();
        bool IsFlattenedCmsDatabase();
        void IntegrateSystem(IDataIntegrationHandler integrationHandler);
        void DisintegrateSystem();
    }
}
