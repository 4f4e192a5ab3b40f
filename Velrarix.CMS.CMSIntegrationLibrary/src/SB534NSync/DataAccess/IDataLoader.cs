using System.Data;

namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataAccess
{
    /// <summary>
    /// Reads one table of rows from a database.
    /// </summary>
    interface IDataLoader
    {
        DataTable LoadData();
    }
}
