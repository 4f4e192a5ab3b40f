using System.Data.Common;

namespace Velrarix.CMS.BusinessProcess
{
    /// <summary>
    /// Network sites. A site is local or remote; devices on a remote site are configured by the
    /// ICS as remote, so creating, deleting or switching a site rebuilds the files that list
    /// sites and tells the ICS.
    /// </summary>
    public class Site : BusinessProcessUpdater, ISite
    {
        private readonly Business.DataAccess.Site _dataAccess;

        internal Site(BusinessProcessHandler handler)
            : base(handler)
        {
            _dataAccess = Handler.DataAccess.GetSite(Connection);
        }

        public BusinessModel.Site LoadSite(int id)
        {
            return _dataAccess.LoadSite(id);
        }

        /// <summary>
        /// False for no site.
        /// </summary>
        public bool IsRemoteSite(int? siteId)
        {
            return siteId.HasValue && LoadSite(siteId.Value).RemoteSite;
        }

        public BusinessModel.Site CreateSite(string name, bool remoteSite)
        {
            BusinessModel.Site site = _dataAccess.CreateSite(name, remoteSite);
            Domains.FileBuilder.OnSiteCreated(remoteSite);
            Update();
            return site;
        }

        /// <summary>
        /// Changes reach the devices, the intercom site files and the ICS through the site's
        /// update events.
        /// </summary>
        public BusinessModel.Site UpdateSite(int id, string rowVersion, string name, bool remoteSite)
        {
            BusinessModel.Site site = LoadSite(id);
            BusinessModel.BaseObject.CheckRowVersionsEqual(rowVersion, site.RowVersion);

            Domains.RequestBuilder.WireUpSiteUpdate(site);
            Domains.FileBuilder.WireUpSiteUpdate(site);
            Domains.ICSFileBuilder.WireUpSiteUpdate(site);

            site.Name = name;
            site.RemoteSite = remoteSite;

            Update();
            return site;
        }

        public void DeleteSite(int id)
        {
            BusinessModel.Site site = LoadSite(id);
            Domains.FileBuilder.OnSiteDeleted(site.RemoteSite);
            _dataAccess.DeleteSite(id);
            Update();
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
