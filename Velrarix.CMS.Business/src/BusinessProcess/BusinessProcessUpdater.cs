/*
 * Base for domain objects that take part in handler-coordinated transactions. Public Update and
 * the manual-transaction methods forward to Handler with this object as the target domain.
 * Subclasses override the no-op virtual hooks for the phases the handler drives, and must supply
 * Update(DbTransaction) and AddToTransaction.
 */
using Velrarix.CMS.DataAccess.Exceptions;
using System;
using System.Data.Common;

namespace Velrarix.CMS.BusinessProcess
{
    public abstract class BusinessProcessUpdater : BusinessProcessBase, ITransactionContributor, IExistingTransactionContributor
    {
        #region Constructor

        public BusinessProcessUpdater(BusinessProcessHandler handler)
            : base(handler)
        { }

        #endregion

        #region Methods

        /// <summary>
        /// BeginUpdate runs the pre-transaction hooks only before opening a transaction, so an
        /// object created while one is open runs them here instead.
        /// </summary>
        internal override void Init()
        {
            // if part of a transaction, we need to ensure that the changes in the DAOs are commited/rolledback properly
            if (Handler.ConnectionHelper.InTransaction)
            {
                UpdatePreTransactionInit();
                UpdatePreTransaction();
            }
            base.Init();
        }

        public void BeginManualTransaction()
        {
            Handler.BeginManualTransaction(this);
        }

        public void CommitManualTransaction()
        {
            Handler.CommitManualTransaction(this);
        }

        public void RollbackManualTransaction()
        {
            Handler.RollbackManualTransaction(this);
        }

        /// <summary>
        /// Example: if transactionalFunction calls Update, that call skips its commit, the work is
        /// committed once by CommitManualTransaction, and any exception rolls it back and is
        /// rethrown.
        /// </summary>
        protected T WrapFuncInTransaction<T>(Func<T> transactionalFunction)
        {
            try
            {
                BeginManualTransaction();
                var result = transactionalFunction();
                CommitManualTransaction();
                return result;
            }
            catch (Exception)
            {
                RollbackManualTransaction();
                throw;
            }
        }

        public void Update()
        {
            Handler.Update(this);
        }

        /// <summary>
        /// Writes with the current transaction and leaves the commit or rollback to whoever opened
        /// it.
        /// </summary>
        protected void UpdateInExistingTransaction()
        {
            Handler.UpdateInExistingTransaction(this);
        }

        #region ITransactionContributor Members

        public abstract void Update(System.Data.Common.DbTransaction transaction);

        public virtual void UpdatePreTransactionInit()
        { }

        public virtual void UpdatePreTransaction()
        { }

        public virtual void UpdatePreTransactionCommit(DbTransaction transaction)
        { }

        public virtual void UpdatePostTransactionCommit()
        { }

        public virtual void UpdatePostTransactionRollback()
        { }

        public virtual void CleanUpEntityFrameworkDbContext()
        { }
        #endregion

        #region IExistingTransactionContributor Members

        public abstract void AddToTransaction(System.Data.Common.DbTransaction transaction);

        #endregion

        #endregion
    }
}
