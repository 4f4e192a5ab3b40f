/*
 * Gives business-process objects shared access to one BusinessProcessHandler, exposing its
 * connection, connection helper, factory and the factory's request builders through accessors.
 * Objects are built with a handler, then Init, which the factory calls after construction, enlists
 * them in a transaction already open on the connection helper.
 */
using System.Data.Common;
using System.Data.SqlClient;
using Velrarix.CMS.DataAccess.Exceptions;

namespace Velrarix.CMS.BusinessProcess
{
    public abstract class BusinessProcessBase
    {
        BusinessProcessHandler handler;

        public BusinessProcessBase(BusinessProcessHandler handler)
        {
            // Every accessor below dereferences the handler, so a null one is refused here instead
            // of failing later.
            if (handler == null) throw new Velrarix.CMS.Common.Exceptions.BadLogicException("Domains need a domain handler when created");
            this.handler = handler;
        }

        internal virtual void Init()
        {
            if (Handler.ConnectionHelper.InTransaction)
            {
                var transaction = Handler.ConnectionHelper.Transaction;
                // The cast yields null for types that don't implement
                // IExistingTransactionContributor, and AddToExistingTransaction then does nothing,
                // so only contributors join the open transaction.
                AddToExistingTransaction(this as IExistingTransactionContributor, transaction);
            }

        }

        protected BusinessProcessHandler Handler { get { return handler; } }

        protected BusinessProcessFactory Domains { get { return handler.Factory; } }

        private protected RequestBuilding.CommsRequestBuilder RequestBuilder { get { return Domains.RequestBuilder; } }

        private protected RequestBuilding.XmlFileBuilder FileBuilder { get { return Domains.FileBuilder; } }

        private protected ICSRequestBuilder ICSFileBuilder { get { return Domains.ICSFileBuilder; } }

        private protected RequestBuilding.OutOfSyncHandler OutOfSyncHandler { get { return Domains.OutOfSyncHandler; } }

        public bool RequestBuilderEnabled
        {
            get { return handler.RequestBuilderEnabled; }
            internal set { handler.RequestBuilderEnabled = value; }
        }

        protected SqlConnection Connection { get { return handler.ConnectionHelper.Connection; } }

        protected ConnectionHelper ConnectionHelper { get { return handler.ConnectionHelper; } }

        public static void AddToExistingTransaction(IExistingTransactionContributor domain, DbTransaction transaction) {
            if(domain != null) {
                domain.AddToTransaction(transaction);
            }
        }
    }
}
