/*
 * Business-process updater that hands transaction enlistment, updating and Entity Framework
 * context cleanup straight to the DataAccessDomain held in _dataAccess.
 */
using System.Data.Common;
using Velrarix.CMS.DataAccess;

namespace Velrarix.CMS.BusinessProcess
{
    public abstract class BusinessProcessEntityFrameworkUpdater : BusinessProcessUpdater
    {
        /// <summary>
        /// Left unset here; a subclass has to assign it before any of the methods below run, or
        /// they throw NullReferenceException.
        /// </summary>
        protected DataAccessDomain _dataAccess;    

        public BusinessProcessEntityFrameworkUpdater(BusinessProcessHandler handler) : base(handler) {}


        public override void Update(DbTransaction transaction)
        {
            _dataAccess.Update(transaction);
        }

        public override void CleanUpEntityFrameworkDbContext()
        {
            _dataAccess.CleanUpEntityFrameworkDbContext();
        }

        public override void AddToTransaction(DbTransaction transaction)
        {
            _dataAccess.AddToTransaction(transaction);
        }

        
    }
}
