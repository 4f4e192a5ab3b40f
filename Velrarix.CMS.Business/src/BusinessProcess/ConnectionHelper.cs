using Microsoft.Extensions.Configuration;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.BusinessProcess
{
    public class ConnectionHelper
    {
        public ConnectionHelper()
            : this(DefaultConnectionString)
        {
        }

        /// <summary>
        /// The connection opens in the constructor, so every instance holds an open connection
        /// until Dispose is called.
        /// </summary>
        private SqlConnection connection = new SqlConnection();
        public ConnectionHelper(string connectionString)
        {
            connection.ConnectionString = connectionString;
            connection.Open();
        }

        public SqlConnection Connection
        {
            get
            {
                return connection;
            }
        }

        public static SqlConnectionStringBuilder ConnectionStringBuilder
        {
            get
            {
                // Each access reads the configuration files again and returns a new builder.
                return new SqlConnectionStringBuilder(DefaultConnectionString);
            }
        }

        /// <summary>
        /// Returns true if a transaction has been started on the object.
        /// </summary>
        public bool InTransaction
        {
            get
            {
                return (transaction != null);
            }
        }

        private DbTransaction transaction = null;

        /// <summary>
        /// Gets the Sql transaction being watched over by this object.
        /// </summary>
        public DbTransaction Transaction
        {
            get
            {
                if (transaction == null)
                    throw new BadLogicException("Transaction does not exist!");
                else
                    return transaction;
            }
        }

        /// <summary>
        /// Begins the transaction if one hasn't already been started.
        /// </summary>
        public void BeginTransaction()
        {
            if (transaction != null)
                throw new BadLogicException("Transaction already exists!");
            // Only one transaction at a time; a second Begin throws instead of nesting.
            transaction = connection.BeginTransaction();
        }

        /// <summary>
        /// Commits the transaction if one has been started.
        /// </summary>
        public void Commit()
        {
            if (transaction == null)
                throw new BadLogicException("Transaction does not exist!");
            transaction.Commit();
            transaction = null;
        }

        /// <summary>
        /// Rolls back the transaction if one has been started.
        /// </summary>
        public void Rollback()
        {
            if (transaction == null)
                throw new BadLogicException("Transaction does not exist!");
            
            try
            {
                // If the connection is already closed, the server has already dropped the
                // transaction, so only the local reference is cleared.
                if (connection.State == ConnectionState.Open)
                {
                    transaction.Rollback();
                }
            }
            finally
            {
                // The transaction should be regarded as rolled back after a rollback statement 
                // execution whether or not we got confirmation from the server. 
                transaction = null;
            }

        }

        private bool disposed = false;

        /// <summary>
        /// Disposes of the connection helper if it hasn't been done already.
        /// </summary>
        public void Dispose()
        {
            if ( !disposed )
            {
                disposed = true;
                if (connection != null)
                {
                    connection.Dispose();
                    connection = null;
                }
            }

            GC.SuppressFinalize(this);
        }

        private static string DefaultConnectionString
        {
            get
            {
                // appsettings.json must exist; connectionstrings.json is optional and, being added
                // later, overrides matching keys.
                var builder = new ConfigurationBuilder()
                                  .AddJsonFile("appsettings.json", false)
                                  .AddJsonFile("connectionstrings.json", true);


                var configuration = builder.Build();

                string connectionString = configuration.GetConnectionString("sbcmsConnectionString");

                // An empty or blank setting counts as missing.
                if (string.IsNullOrWhiteSpace(connectionString))
                    throw new Exception("No connection string has been added to the system.");

                return connectionString;
            }

        }




    }


}
