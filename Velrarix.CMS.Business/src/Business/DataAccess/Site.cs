using System;
using System.Data.Common;
using System.Data.SqlClient;
using Velrarix.CMS.Business.DataAccess.SiteDataSetTableAdapters;
using Velrarix.CMS.DataAccess.Exceptions;

namespace Velrarix.CMS.Business.DataAccess
{
    /// <summary>
    /// Data access for network sites. Loaded rows stay in one dataset, so the sites handed out are
    /// bound to the rows that Update writes back.
    /// </summary>
    public class Site : DataAccessBase
    {
        private readonly NetworkSiteTableAdapter _taNetworkSite;
        private readonly SiteDataSet _dsSite;

        protected internal Site(SqlConnection connection)
        {
            _taNetworkSite = new NetworkSiteTableAdapter();
            _taNetworkSite.ClearBeforeFill = false;
            _taNetworkSite.Connection = connection;
            _dsSite = new SiteDataSet();
        }

        /// <summary>
        /// The cached row is used when there is one, so unsaved edits are kept.
        /// </summary>
        public BusinessModel.Site LoadSite(int id)
        {
            SiteDataSet.NetworkSiteRow row = _dsSite.NetworkSite.FindByID(id);
            if (row == null)
            {
                _taNetworkSite.FillByID(_dsSite.NetworkSite, id);
                row = _dsSite.NetworkSite.FindByID(id);
            }
            if (row == null)
            {
                throw new RowDoesNotExistException(Properties.Resources.SiteDoesntExist);
            }
            return new BusinessModel.Site(row);
        }

        /// <summary>
        /// The row exists only in memory until Update saves it.
        /// </summary>
        public BusinessModel.Site CreateSite(string name, bool remoteSite)
        {
            SiteDataSet.NetworkSiteRow row = _dsSite.NetworkSite.NewNetworkSiteRow();
            row.Name = name;
            row.RemoteSite = remoteSite;
            row.Guid = Guid.NewGuid();
            _dsSite.NetworkSite.AddNetworkSiteRow(row);
            return new BusinessModel.Site(row);
        }

        /// <summary>
        /// Marks the site deleted; an unknown id is ignored.
        /// </summary>
        public void DeleteSite(int id)
        {
            SiteDataSet.NetworkSiteRow row = _dsSite.NetworkSite.FindByID(id);
            if (row == null)
            {
                _taNetworkSite.FillByID(_dsSite.NetworkSite, id);
                row = _dsSite.NetworkSite.FindByID(id);
            }
            if (row != null)
            {
                row.Delete();
            }
        }

        public override void Update(DbTransaction transaction)
        {
            try
            {
                AddToTransaction(transaction);
                _taNetworkSite.Update(_dsSite.NetworkSite);
            }
            catch (Exception ex)
            {
                SqlExceptionHelper.HandleException(ex, true);
            }
        }

        public override void AddToTransaction(DbTransaction transaction)
        {
            _taNetworkSite.Transaction = transaction as SqlTransaction;
        }
    }
}
