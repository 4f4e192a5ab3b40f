/*
 * Reads and sets the CMS_Integrated flag in the 534N Control table. One loader reads it, and two
 * updaters, fixed at construction to 1 and 0, write it through a stored procedure.
 */
using Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataAccess.SB534N.Records;

namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataAccess.SB534N
{
    /// <summary>
    /// This class handles Integration of 534N system.
    /// </summary>
    class Sb534nDataIntegrationHandler : IDataIntegrationHandler
    {
        #region IDataIntegrationHandler

        bool IDataIntegrationHandler.IsIntegratedSystem()
        {
            // global:: is needed because, inside this namespace, the name System resolves to the
            // SB534N.System namespace used by the fields below.
            global::System.Data.DataTable intValueTable = _sb534nIntegratedLoader.LoadData();
            
            if (intValueTable.Rows.Count == 1)
            {
                // Exactly one row must come back. An IntValue of 1 means integrated, and any other
                // value, such as 0, means not integrated.
                return ((int)intValueTable.Rows[0]["IntValue"] == 1);
            }
            else
            {
                throw new SyncException("Failed to determine if 534N is an integrated system.");
            }
        }

        bool IDataIntegrationHandler.IsFlattenedCmsDatabase()
        {
            throw new Velrarix.CMS.Common.Exceptions.BadLogicException("IsFlattenedCmsDatabase() is not supported in the Sb534nDataIntegrationHandler.");
        }

        void IDataIntegrationHandler.IntegrateSystem(IDataIntegrationHandler integrationHandler)
        {
            // The integrationHandler argument is not used; this always sets the flag to 1.
            _sb534nIntegrateUpdater.UpdateData();
        }

        void IDataIntegrationHandler.DisintegrateSystem()
        {
            _sb534nDisintegrateUpdater.UpdateData();
        }

        #endregion

        #region private members

        //attributes

        private IDataLoader _sb534nIntegratedLoader = new System.Sb534nIntegratedLoader();
   
        private IDataUpdater _sb534nIntegrateUpdater = new System.Sb534nIntegratedUpdater(true);
        
        private IDataUpdater _sb534nDisintegrateUpdater = new System.Sb534nIntegratedUpdater(false);

        #endregion
    }
}
