/*
 * Updates a region link after loading it by id and checking the caller's row version. The local
 * address and port of its first region are changed only when intercom DMVS is off on that region.
 * The ICS file builder is then notified and the change is persisted through Update.
 */
using System.Data.Common;
using System.Net;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.BusinessModel;

namespace Velrarix.CMS.BusinessProcess
{
    public class RegionLink : BusinessProcessUpdater
    {
        /// <summary>
        /// Obtained in the constructor for the handler's connection and used for loading and both
        /// transaction overrides.
        /// </summary>
        private Business.DataAccess.RegionLink _dataAccess;

        internal RegionLink(BusinessProcessHandler handler)
            : base(handler)
        {
            _dataAccess = Handler.DataAccess.GetRegionLink(Connection);
        }

        public BusinessModel.RegionLink LoadRegionLink(int id)
        {
            return _dataAccess.LoadRegionLink(id);
        }

        public BusinessModel.RegionLink UpdateRegionLink(int id,
            string rowVersion,
            IPAddress region1LocalAddress,
            int region1LocalPort)
        {
            var regionLink = LoadRegionLink(id);
            BaseObject.CheckRowVersionsEqual(rowVersion, regionLink.RowVersion);

            // In Control, you are not able to configure LAN mixing IPs on an MVPN call to Control/Intercom DMVS region.
            if (!Domains.Region.IsIntercomDmvsEnabledOnRegion(regionLink.Region1Id))
            {
                regionLink.Region1LocalAddress = region1LocalAddress;
                regionLink.Region1LocalPort = region1LocalPort;
            }

            // Runs even when the DMVS check skipped the change, so the caller gets the link back
            // unchanged and no error.
            ICSFileBuilder.OnCallRegionLinkUpdate(regionLink.Region1Id);
            Update();
            return regionLink;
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
