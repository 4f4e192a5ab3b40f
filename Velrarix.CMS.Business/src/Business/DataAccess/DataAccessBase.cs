/*
 * Abstract base for data-access classes that take part in transactions: subclasses must implement
 * Update and AddToTransaction, which both receive a DbTransaction. Every other hook is an empty
 * virtual method that a subclass overrides only when it needs it.
 */
using System.Data.Common;
using System.Data.SqlClient;
using Velrarix.CMS.DataAccess.Exceptions;

namespace Velrarix.CMS.Business.DataAccess
{
    public abstract class DataAccessBase :
        ITransactionContributor, IExistingTransactionContributor
    {
        public virtual void UpdatePreTransactionInit()
        {
        }
        public virtual void UpdatePreTransaction()
        {
        }
        public abstract void Update(DbTransaction transaction);
        public virtual void UpdatePreTransactionCommit(DbTransaction transaction)
        {
        }
        public virtual void UpdatePostTransactionCommit()
        {
        }
        public virtual void UpdatePostTransactionRollback()
        {
        }
        public abstract void AddToTransaction(DbTransaction transaction);
        public virtual void CleanUpEntityFrameworkDbContext()
        {
        }
    }
}
