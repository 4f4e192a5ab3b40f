using Microsoft.EntityFrameworkCore;
using System;
using System.Data.Common;
using Velrarix.CMS.DataAccess.Models;
using log4net;
using Microsoft.EntityFrameworkCore.Storage;
using Velrarix.CMS.DataAccess.Common;

namespace Velrarix.CMS.DataAccess
{
    /// <summary>
    /// A context over a connection supplied by .NET Framework callers. It never opens its own
    /// transactions and disposes the connection it was given.
    /// </summary>
    public class NetFrameworkCmsDbContext : CmsDbContext, IDisposable
    {
        private bool disposedValue; // To detect redundant calls
        private DbConnection _connection;

        public NetFrameworkCmsDbContext(DbConnection connection) 
        {
            _connection = connection;
           
            // With automatic transactions off, SaveChanges runs only inside the transaction the
            // caller enlists through Transaction.
            Database.AutoTransactionsEnabled = false;
        }

        public DbTransaction Transaction { 
            get { 
                // Throws a NullReferenceException if no transaction has been enlisted yet.
                return Database.CurrentTransaction.GetDbTransaction(); 
            }
            set {
                // Will not work if the transaction is already set
                if (Database.CurrentTransaction == null)
                {
                    // A second assignment is ignored while a transaction is active, so the first
                    // one wins until it ends.
                    Database.UseTransaction(value);
                }
            }
        }
        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            // Only configure if no options are already set
            if (!optionsBuilder.IsConfigured && _connection != null)
            {
                optionsBuilder.UseSqlServer(_connection);
            }
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    // Disposing the context closes the caller's connection as well, so that
                    // connection must not be reused afterwards.
                    _connection.Dispose();
                }

                _connection = null;

                disposedValue = true;
            }

            base.Dispose();
        }

        // This code added to correctly implement the disposable pattern.
        public override void Dispose()
        {
            // Do not change this code. Put cleanup code in Dispose(bool disposing) above.
            Dispose(true);
        }
    }
}
