using System;
using System.Collections.ObjectModel;
using System.Data.Common;
using Velrarix.CMS.BusinessModel;

namespace Velrarix.CMS.BusinessProcess
{
    /// <summary>
    /// Queue of actions for the integration service: the web pages add actions (SB534N
    /// integration and synchronisation, e-mail tests), the service lists, runs and deletes them.
    /// </summary>
    public class IntegrationAction : BusinessProcessUpdater
    {
        private readonly Business.DataAccess.IntegrationAction _dataAccess;

        internal IntegrationAction(BusinessProcessHandler handler)
            : base(handler)
        {
            _dataAccess = Handler.DataAccess.GetIntegrationAction(Connection);
        }

        public ReadOnlyCollection<BusinessModel.IntegrationAction> ListNewActions()
        {
            return _dataAccess.ListNewActions();
        }

        /// <summary>
        /// Staged; saved by Update.
        /// </summary>
        public void DeleteIntegrationAction(int id)
        {
            _dataAccess.DeleteAction(id);
        }

        public BusinessModel.IntegrationAction CreateSB534IntegrateAction()
        {
            return CreateAction(IntegrationActionType.SB534Integrate);
        }

        public BusinessModel.IntegrationAction CreateBreakSB534IntegrationAction()
        {
            return CreateAction(IntegrationActionType.BreakSB534Integration);
        }

        public BusinessModel.IntegrationAction CreateSB534SynchroniseAction()
        {
            return CreateAction(IntegrationActionType.SB534Synchronise);
        }

        public BusinessModel.IntegrationAction CreateSB534SynchroniseFailureEmailTestAction()
        {
            return CreateAction(IntegrationActionType.SB534SynchroniseFailureEmailTest);
        }

        public BusinessModel.IntegrationAction CreateLDAPSyncFailureEmailTestAction()
        {
            return CreateAction(IntegrationActionType.LDAPSyncFailureEmailTest);
        }

        /// <summary>
        /// The action is saved at once, so the service can pick it up.
        /// </summary>
        private BusinessModel.IntegrationAction CreateAction(IntegrationActionType actionType)
        {
            BusinessModel.IntegrationAction action = _dataAccess.NewAction(actionType, string.Empty);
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
