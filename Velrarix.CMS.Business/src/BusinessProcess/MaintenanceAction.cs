using System;
using System.Collections.ObjectModel;
using System.Data.Common;
using Velrarix.CMS.BusinessModel;

namespace Velrarix.CMS.BusinessProcess
{
    /// <summary>
    /// Queue of actions for the maintenance service: the web pages add actions (database
    /// backup, data maintenance, e-mail tests), the service lists, runs and deletes them.
    /// </summary>
    public class MaintenanceAction : BusinessProcessUpdater
    {
        private readonly Business.DataAccess.MaintenanceAction _dataAccess;

        internal MaintenanceAction(BusinessProcessHandler handler)
            : base(handler)
        {
            _dataAccess = Handler.DataAccess.GetMaintenanceAction(Connection);
        }

        public ReadOnlyCollection<BusinessModel.MaintenanceAction> ListNewActions()
        {
            return _dataAccess.ListNewActions();
        }

        /// <summary>
        /// Staged; saved by Update.
        /// </summary>
        public void DeleteMaintenanceAction(int id)
        {
            _dataAccess.DeleteAction(id);
        }

        public BusinessModel.MaintenanceAction CreateBackupAction()
        {
            return CreateAction(MaintenanceActionType.Backup);
        }

        public BusinessModel.MaintenanceAction CreateDataMaintenanceAction()
        {
            return CreateAction(MaintenanceActionType.DataMaintenance);
        }

        public BusinessModel.MaintenanceAction CreateMaintenanceFailureEmailTestAction()
        {
            return CreateAction(MaintenanceActionType.MaintenanceFailureEmailTest);
        }

        /// <summary>
        /// The action is saved at once, so the service can pick it up.
        /// </summary>
        private BusinessModel.MaintenanceAction CreateAction(MaintenanceActionType actionType)
        {
            BusinessModel.MaintenanceAction action = _dataAccess.NewAction(actionType, string.Empty);
            Update();
            return action;
        }

        public override void Update(DbTransaction transaction)
        {
            _dataAccess.Update(transaction);
        }

        public override void AddToTransaction(DbTransaction transaction)
        {
            _dataAccess.AddToTransaction(transaction);
        }
    }
}
