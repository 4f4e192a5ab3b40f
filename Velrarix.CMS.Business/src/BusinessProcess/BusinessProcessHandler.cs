/*
 * Coordinates database transactions across one domain object and the other active domains the
 * factory reports. Each ITransactionContributor is driven through a fixed sequence of hooks:
 * pre-transaction init and preparation, begin, Update with the shared DbTransaction, pre-commit,
 * commit, then post-commit or post-rollback clean-up. Update runs the whole sequence in one call.
 * BeginManualTransaction clears the auto-commit flag, so nested Update calls skip their commit
 * until CommitManualTransaction. One ConnectionHelper, set by every constructor and released by
 * Dispose, holds the connection and transaction that all steps share.
 */
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.DataAccess.Exceptions;
using System;
using System.Linq;

namespace Velrarix.CMS.BusinessProcess
{
    public class BusinessProcessHandler : IDisposable
    {
        #region Fields

        /// <summary>
        /// Assigned by every constructor, so the throwing check in the ConnectionHelper property
        /// only fires if this field is later cleared.
        /// </summary>
        private ConnectionHelper connectionHelper;
        /// <summary>
        /// Created on first use by Factory, with this handler passed in.
        /// </summary>
        private BusinessProcessFactory factory;
        /// <summary>
        /// Shared by DataAccess and DataAccessFactory: either injected by the public constructor or
        /// created lazily by whichever of the two properties runs first.
        /// </summary>
        private IDataAccessFactory dataAccessFactory;
        /// <summary>
        /// True by default and false between BeginManualTransaction and CommitManualTransaction or
        /// RollbackManualTransaction; while false, CompleteUpdate returns without committing.
        /// </summary>
        private bool AutoCommitTransactionOnUpdate = true;
        private bool _requestBuilderEnabled = false;

        #endregion

        #region Constructors

        internal BusinessProcessHandler()
        {
            connectionHelper = new ConnectionHelper();
        }

        internal BusinessProcessHandler(string connectionString)
        {
            connectionHelper = new ConnectionHelper(connectionString);
        }

        /// <summary>
        /// Chains to the parameterless constructor so a default ConnectionHelper exists alongside
        /// the injected data access factory.
        /// </summary>
        public BusinessProcessHandler(IDataAccessFactory factory) : this()
        {
            this.dataAccessFactory = factory;
        }

        #endregion

        #region Properties

        public ConnectionHelper ConnectionHelper
        {
            get
            {
                if (connectionHelper == null)
                {
                    throw new BadLogicException("The connection helper does not exist!");
                }
                return connectionHelper;
            }
        }

        public BusinessProcessFactory Factory
        {
            get
            {
                if (factory == null)
                {
                    factory = new BusinessProcessFactory(this);
                }
                return factory;
            }
        }

        internal IDataAccessFactory DataAccess
        {
            get
            {
                if (dataAccessFactory == null)
                {
                    dataAccessFactory = new DataAccessFactory();
                }
                return dataAccessFactory;
            }
        }

        internal IDataAccessFactory DataAccessFactory
        {
            get
            {
                // Replaces the current factory, injected ones included, whenever it is missing or
                // reports a null connection; the new one is bound to ConnectionHelper.Connection.
                if (dataAccessFactory == null || dataAccessFactory.ConnectionIsNull())
                {
                    // create a new factory for use inside the transaction
                    dataAccessFactory = new DataAccessFactory(ConnectionHelper.Connection);
                }
                return dataAccessFactory;
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Example inside a manual transaction: BeginUpdate finds a transaction open and does
        /// nothing, the domains write with the shared transaction, and CompleteUpdate returns
        /// early, leaving the commit to CommitManualTransaction.
        /// </summary>
        public void Update(ITransactionContributor domain)
        {
            BeginUpdate(domain);
            // The action only runs while a transaction is open; any failure here rolls back before
            // rethrowing, except UniquePortOverrideException.
            ProcessUpdateAction(domain, () =>
            {
                var otherActiveDomains = GetOtherActiveDomainsForUpdate(domain);
                var transaction = ConnectionHelper.Transaction;
                Update(domain, otherActiveDomains, transaction);
            });
            CompleteUpdate(domain);
        }

        /// <summary>
        /// Joins whatever ConnectionHelper.Transaction holds, with no begin, commit or rollback,
        /// and no check that a transaction is open.
        /// </summary>
        public void UpdateInExistingTransaction(ITransactionContributor domain)
        {
            var otherActiveDomains = new System.Collections.Generic.List<ITransactionContributor>(Factory.OtherActiveDomains(domain));
            Update(domain, otherActiveDomains, ConnectionHelper.Transaction);
        }

        public void BeginManualTransaction(ITransactionContributor domain)
        {
            // If a transaction is already open, the following BeginUpdate does nothing and this
            // call only switches off auto-commit.
            DisableAutoCommitTransactionOnUpdate();
            BeginUpdate(domain);
        }

        public void CommitManualTransaction(ITransactionContributor domain)
        {
            // Passing true bypasses the auto-commit early return; CompleteUpdate also turns
            // auto-commit back on, even if no transaction is open.
            CompleteUpdate(domain, true);
        }

        public void RollbackManualTransaction(ITransactionContributor domain)
        {
            // Does nothing when auto-commit is on, for example after CommitManualTransaction has
            // already reset the flag and its own failure path has rolled back.
            if (!AutoCommitTransactionOnUpdate)
            {
                EnableAutoCommitTransactionOnUpdate();
                RollbackUpdate(domain);
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Catch order matters: the specific exceptions must come before the general one so that
        /// each gets its own rollback rule.
        /// </summary>
        private void ProcessUpdateAction(ITransactionContributor domain, Action action)
        {
            try
            {
                if (ConnectionHelper.InTransaction)
                {
                    action.Invoke();
                }
            }
            catch (Exceptions.UniquePortOverrideException)
            {
                // no rollback as some of the changes should be saved
                throw;
            }
            catch (DataAccess.Exceptions.UserDataAccessException dae)
            {
                // Only the message is carried into the VelrarixException; the original exception
                // is not attached.
                RollbackUpdate(domain);
                // this is a more meaningful exception to present to the user
                throw new VelrarixException(dae.Message);
            }
            catch (Exception)
            {
                RollbackUpdate(domain);
                throw;
            }
        }

        /// <summary>
        /// Does nothing without an open transaction; the database rollback happens before any
        /// post-rollback hook runs.
        /// </summary>
        private void RollbackUpdate(ITransactionContributor domain)
        {
            if (ConnectionHelper.InTransaction)
            {
                ConnectionHelper.Rollback();
                var otherActiveDomains = GetOtherActiveDomainsForUpdate(domain);
                UpdatePostTransactionRollback(domain, otherActiveDomains);
            }
        }

        /// <summary>
        /// Start the transaction
        /// </summary>
        /// <param name="domain"></param>
        private void BeginUpdate(ITransactionContributor domain)
        {
            // Pre-transaction hooks run before the transaction opens, and only when none is open
            // yet.
            if (!ConnectionHelper.InTransaction)
            {
                var otherActiveDomains = GetOtherActiveDomainsForUpdate(domain);
                UpdatePreTransactionInit(domain, otherActiveDomains);
                UpdatePreTransaction(domain, otherActiveDomains);

                ConnectionHelper.BeginTransaction();

                // Every active domain is handed the new transaction so that objects created before
                // it opened take part in it.
                Factory.ActiveDomains().ToList().ForEach(d => BusinessProcessBase.AddToExistingTransaction(d as IExistingTransactionContributor, ConnectionHelper.Transaction));
            }
        }

        /// <summary>
        /// Materialised into a list so each hook pass iterates a fixed snapshot of the factory's
        /// domains.
        /// </summary>
        private System.Collections.Generic.List<ITransactionContributor> GetOtherActiveDomainsForUpdate(ITransactionContributor domain)
        {
            return Factory.OtherActiveDomains(domain)
                .ToList();
        }

        private void EnableAutoCommitTransactionOnUpdate()
        {
            AutoCommitTransactionOnUpdate = true;
        }

        private void DisableAutoCommitTransactionOnUpdate()
        {
            AutoCommitTransactionOnUpdate = false;
        }

        /// <summary>
        /// Commit the transaction
        /// </summary>
        /// <param name="domain"></param>
        private void CompleteUpdate(ITransactionContributor domain, bool completeManualTransaction = false)
        {
            // Both operands are plain bool reads, so the non-short-circuit & gives the same result
            // as &&.
            if (!AutoCommitTransactionOnUpdate & !completeManualTransaction)
            {
                return;
            }

            // The flag is reset before the transaction check, so a manual commit with no open
            // transaction still returns the handler to auto-commit.
            EnableAutoCommitTransactionOnUpdate();

            if (!ConnectionHelper.InTransaction)
            {
                return;
            }

            // Pre-commit hooks run inside the transaction, before Commit, so any writes they make
            // are committed together with the rest.
            ProcessUpdateAction(domain, () =>
            {
                var otherActiveDomains = GetOtherActiveDomainsForUpdate(domain);
                var transaction = ConnectionHelper.Transaction;
                UpdatePreTransactionCommit(domain, otherActiveDomains, transaction);
                ConnectionHelper.Commit();
                UpdatePostTransactionCommit(domain, otherActiveDomains);
            });

            return;
        }

        #endregion

        #region Static Methods

        /// <summary>
        /// The target domain writes first, then the others in factory order.
        /// </summary>
        private static void Update(ITransactionContributor domain,
            System.Collections.Generic.List<ITransactionContributor> otherActiveDomains,
            System.Data.Common.DbTransaction transaction)
        {
            domain.Update(transaction);
            foreach (var otherActiveDomain in otherActiveDomains)
            {
                otherActiveDomain.Update(transaction);
            }
        }

        /// <summary>
        /// The other domains run before the target domain; the same order holds for the
        /// pre-transaction and pre-commit passes.
        /// </summary>
        private static void UpdatePreTransactionInit(ITransactionContributor domain, System.Collections.Generic.List<ITransactionContributor> otherActiveDomains)
        {
            foreach (var otherActiveDomain in otherActiveDomains)
            {
                otherActiveDomain.UpdatePreTransactionInit();
            }
            domain.UpdatePreTransactionInit();
        }

        private static void UpdatePreTransaction(ITransactionContributor domain, System.Collections.Generic.List<ITransactionContributor> otherActiveDomains)
        {
            foreach (var otherActiveDomain in otherActiveDomains)
            {
                otherActiveDomain.UpdatePreTransaction();
            }
            domain.UpdatePreTransaction();
        }

        private static void UpdatePreTransactionCommit(ITransactionContributor domain, System.Collections.Generic.List<ITransactionContributor> otherActiveDomains, System.Data.Common.DbTransaction transaction)
        {
            foreach (var otherActiveDomain in otherActiveDomains)
            {
                otherActiveDomain.UpdatePreTransactionCommit(transaction);
            }
            domain.UpdatePreTransactionCommit(transaction);
        }

        private static void UpdatePostTransactionCommit(ITransactionContributor domain, System.Collections.Generic.List<ITransactionContributor> otherActiveDomains)
        {
            foreach (var otherActiveDomain in otherActiveDomains)
            {
                otherActiveDomain.UpdatePostTransactionCommit();
                otherActiveDomain.CleanUpEntityFrameworkDbContext();
            }
            domain.UpdatePostTransactionCommit();
            domain.CleanUpEntityFrameworkDbContext();
        }

        /// <summary>
        /// Unlike the commit path, the target domain is handled before the other domains here.
        /// </summary>
        private static void UpdatePostTransactionRollback(ITransactionContributor domain, System.Collections.Generic.List<ITransactionContributor> otherActiveDomains)
        {
            domain.UpdatePostTransactionRollback();
            domain.CleanUpEntityFrameworkDbContext();
            foreach (var otherActiveDomain in otherActiveDomains)
            {
                otherActiveDomain.UpdatePostTransactionRollback();
                otherActiveDomain.CleanUpEntityFrameworkDbContext();
            }
        }

        #endregion

        #region For testing/auditing only
        public bool RequestBuilderEnabled
        {
            get { return _requestBuilderEnabled; }
            set { _requestBuilderEnabled = value; }
        }
        #endregion

        #region IDisposable Members

        private bool disposed;
        /// <summary>
        /// The disposed flag makes repeated calls release the ConnectionHelper only once.
        /// </summary>
        public void Dispose()
        {
            if (!disposed)
            {
                disposed = true;
                ConnectionHelper.Dispose();
            }
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
