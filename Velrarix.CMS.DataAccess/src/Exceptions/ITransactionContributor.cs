using System.Data.Common;

namespace Velrarix.CMS.DataAccess.Exceptions
{
    /// <summary>
    /// Joins work to a transaction that already exists.
    /// </summary>
    public interface IExistingTransactionContributor
    {
        void AddToTransaction(DbTransaction transaction);
    }

    /// <summary>
    /// Hooks called at each stage of a transaction's lifecycle, before and after commit or
    /// rollback.
    /// </summary>
    public interface ITransactionContributor
    {
        /// <remarks>Het is verplicht om deze methode op te nemen indien er eerder een INSERT en MERGE plaatsvond op dezelfde connection</remarks>
        void Update(DbTransaction transaction);

        void UpdatePreTransactionInit();

        void UpdatePreTransaction();

        void UpdatePreTransactionCommit(DbTransaction transaction);

        void UpdatePostTransactionCommit();

        void UpdatePostTransactionRollback();
         
        /// <summary>
        /// Cleans up destroyed instances of the entity framework context if necessary
        /// </summary>
        void CleanUpEntityFrameworkDbContext();
    }
}
