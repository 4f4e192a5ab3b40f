/*
 * Reads and changes the CMS database's integration settings. The integrated flag is read through a
 * loader that must return exactly one row. Flattening is checked by calling a database scalar
 * function. Integrating and disintegrating run two updaters, one built with true and one with
 * false.
 */
using Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataAccess.CMS.System;

namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataAccess.CMS
{
    class CmsDataIntegrationHandler : IDataIntegrationHandler
    {
        private IDataLoader _cmsIntegratedLoader = new CmsIntegratedLoader();

        private IDataUpdater _cmsIntegrateUpdater =
            new CmsIntegratedUpdater(true);

        private IDataUpdater _cmsDisintegrateUpdater =
            new CmsIntegratedUpdater(false);

        bool IDataIntegrationHandler.IsIntegratedSystem()
        {
            var returnValue = _cmsIntegratedLoader.LoadData();
            // Zero rows or several rows mean the setting can't be determined, so a SyncException
            // is thrown. A single row's IntValue of 1 means integrated, and any other value means
            // not.
            if (returnValue.Rows.Count == 1)
            {
                return (int)returnValue.Rows[0]["IntValue"] == 1;
            }

            throw new SyncException("Failed to determine if iCMS is an integrated system.");
        }

        bool IDataIntegrationHandler.IsFlattenedCmsDatabase()
        {
            // The scalar result comes back as a one-row, one-column table, and that single cell is
            // cast to bool.
            var returnValue = SqlExceptionHelper.GetCmsDataTable("SELECT dbo.IsCMSDatabaseFlattened()");

            if (returnValue.Rows.Count == 1)
            {
                return (bool)returnValue.Rows[0][0];
            }

            throw new SyncException("Failed to determine if the iCMS database needs flattening.");
        }

        void IDataIntegrationHandler.IntegrateSystem(IDataIntegrationHandler integrationHandler)
        {
            _cmsIntegrateUpdater.UpdateData();
        }

        void IDataIntegrationHandler.DisintegrateSystem()
        {
            _cmsDisintegrateUpdater.UpdateData();
        }
    }
}
