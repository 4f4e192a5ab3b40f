/*
 * Serves as a base for data-access classes that each own one CmsDbContext. The context is built
 * either over a caller-supplied DbConnection as a NetFrameworkCmsDbContext, or resolved from a new
 * DI scope that this object owns. Update saves pending changes, optionally inside a caller's
 * DbTransaction, and passes failures to SqlExceptionHelper. Any DataAccessException raised there
 * goes to HandleDataAccessException. Dispose releases the context and the scope, while
 * CleanUpEntityFrameworkDbContext swaps in a fresh context by the same route the constructor used.
 */
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Common;
using System.Linq;
using Velrarix.CMS.DataAccess.Exceptions;
using log4net;
using Microsoft.Data.SqlClient;
using System.Data.Common;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.EntityFrameworkCore;
using System;
using Microsoft.EntityFrameworkCore.Query;
using Microsoft.EntityFrameworkCore.ChangeTracking;

namespace Velrarix.CMS.DataAccess
{
    public abstract class DataAccessDomain : IDisposable, ITransactionContributor, IExistingTransactionContributor
    {
        /// <summary>
        /// Makes a second Dispose call do nothing.
        /// </summary>
        private bool disposedValue; // To detect redundant calls
        private IServiceScope _serviceScope;
        private CmsDbContext _dbContext;
        /// <summary>
        /// Set only by the connection constructor; CleanUpEntityFrameworkDbContext checks it for
        /// null to pick the context path.
        /// </summary>
        private DbConnection _dbConnection;

        public DataAccessDomain(DbConnection netFrameworkDbConnection)
        {
            if (netFrameworkDbConnection == null)
            {
                throw new BadLogicException(
                    "Trying to construct a DataAccessDomain object with an uninitialised connection object is not allowed.");
            }

            _dbConnection = netFrameworkDbConnection;
            // No DI scope is made here, so _serviceScope stays null.
            _dbContext = new NetFrameworkCmsDbContext(netFrameworkDbConnection);
        }

        public DataAccessDomain(
            IServiceScopeFactory scopeFactory)
        {
            // This object owns the scope and disposes it in Dispose, after the context.
            _serviceScope = scopeFactory.CreateScope();
            var cmsContext = _serviceScope.ServiceProvider.GetRequiredService<CmsDbContext>();

            if (cmsContext == null)
            {
                throw new BadLogicException(
                    "Trying to construct a DataAccessDomain object with an uninitialised context object is not allowed.");
            }
            // Rejects the connection-based subtype on the DI path, keeping each constructor to one
            // kind of context.
            if (cmsContext is NetFrameworkCmsDbContext)
            {
                throw new BadLogicException("Trying to construct a DataAccessDomain object with a NetFrameworkCmsDbContext context object is not allowed. \r\n                    Please use the constructor that takes a DbConnection parameter if calling from .Net Framework code.");
            }
            _dbContext = cmsContext;
        }

        protected virtual void HandleDataAccessException(
            DataAccessException ex)
        {
            // By default it rethrows; subclasses may override it to handle the exception
            // differently.
            throw ex;
        }

        protected void HandleSqlException(
            SqlException ex)
        {
            SqlExceptionHelper.HandleSqlException(ex);
        }

        private void HandleDbUpdateException(
            DbUpdateException ex)
        {
            // Checks the SqlException types of both Microsoft.Data.SqlClient and
            // System.Data.SqlClient. If the helper returns, the original DbUpdateException is
            // rethrown at the end.
            if (ex.InnerException is SqlException)
            {
                SqlExceptionHelper.HandleSqlException(ex.InnerException as SqlException);
            }
            if (ex.InnerException is System.Data.SqlClient.SqlException)
            {
                SqlExceptionHelper.HandleSqlException(ex.InnerException as System.Data.SqlClient.SqlException);
            }
            throw ex;
        }

        /// <summary>
        /// On the connection path the context is a NetFrameworkCmsDbContext, whose own Dispose also
        /// disposes the connection.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    DbContext?.Dispose();
                    _serviceScope?.Dispose();
                }

                DbContext = null;
                _serviceScope = null;

                disposedValue = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
        }

        public virtual void Update(DbTransaction transaction)
        {
            try
            {
                try
                {
                    // That context's constructor turns off automatic transactions, so saving
                    // requires a caller transaction.
                    if (DbContext is NetFrameworkCmsDbContext && transaction == null)
                    {
                        throw new BadLogicException("Trying to update the data access domain from .NET Framework code, without a transaction, is not permitted");
                    }
                    if (transaction != null)
                    {
                        // On the DI path, supplying a transaction throws BadLogicException from
                        // the NetFrameworkCmsDbContext getter. The general catch below then
                        // receives it.
                        AddToTransaction(transaction);
                    }
                    DbContext.SaveChanges();
                }
                catch (SqlException ex)
                {
                    HandleSqlException(ex);
                }
                catch (DbUpdateException exUpdate)
                {
                    HandleDbUpdateException(exUpdate);
                }
                catch (Exception ex)
                {
                    SqlExceptionHelper.HandleException(ex, true);
                }
            }
            catch (DataAccessException ex)
            {
                // Reached only by a DataAccessException thrown from the inner handlers.
                HandleDataAccessException(ex);
            }
        }

        public void Update()
        {
            // Fine on the DI path; on the connection path the null transaction makes Update throw
            // BadLogicException.
            Update(null);
        }
        /// <summary>
        /// These transaction-stage hooks are empty here; subclasses override the ones they need.
        /// </summary>
        public virtual void UpdatePreTransactionInit()
        {
        }

        public virtual void UpdatePreTransaction()
        {
        }

        public virtual void UpdatePreTransactionCommit(DbTransaction transaction)
        {
        }

        public virtual void UpdatePostTransactionCommit()
        {
        }

        public virtual void UpdatePostTransactionRollback()
        {
        }

        /// <summary>
        /// Throws away tracked state by making a fresh context over the same connection. With no
        /// stored connection, as on the DI path, the context is taken from a new DI scope.
        /// </summary>
        public virtual void CleanUpEntityFrameworkDbContext() {

            // DI path: a new scope is made from the old scope's provider and the context is
            // resolved from it before the old scope is disposed.
            if (_dbConnection == null)
            {
                var oldScope = _serviceScope;
                _serviceScope = oldScope.ServiceProvider.GetRequiredService<IServiceScopeFactory>().CreateScope();
                _dbContext = _serviceScope.ServiceProvider.GetRequiredService<CmsDbContext>();
                oldScope.Dispose();
                return;
            }
            // Entities tracked by the previous context are not visible to the new one.
            _dbContext = new NetFrameworkCmsDbContext(_dbConnection);
        }

        public virtual void AddToTransaction(DbTransaction transaction)
        {
                // The setter only attaches the transaction when the context has none yet.
                NetFrameworkCmsDbContext.Transaction = transaction;
        }

        protected CmsDbContext DbContext {
            get { return _dbContext; }
            // Private so only Dispose can clear the context.
            private set { _dbContext = value; }
        }

        private NetFrameworkCmsDbContext NetFrameworkCmsDbContext 
        {
            get {
                if (DbContext is NetFrameworkCmsDbContext)
                {
                    return DbContext as NetFrameworkCmsDbContext;
                }
                throw new BadLogicException("Trying to acccess the DbContext as a NetFrameworkCmsDbContext when it is not one");
            }
        }    
    }
}
