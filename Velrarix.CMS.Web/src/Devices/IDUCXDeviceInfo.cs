/*
 * Extends DeviceInfo with the cloud base server id and collection id of one device kind. The
 * shared fields go to the base constructor, and the two extra ids are stored here. Both ids are
 * plain ints with public setters, and nothing here checks their values.
 */
using Velrarix.CMS.BusinessModel;
using System;

namespace Velrarix.CMS.Web.Devices
{
    [Serializable]
    public class IDUCXDeviceInfo : DeviceInfo
    {
        private int _cloudBaseServerId;
        private int _cloudBaseCollectionId;

        public int CloudBaseCollectionId
        {
            get { return _cloudBaseCollectionId; }
            set { _cloudBaseCollectionId = value; }
        }

        public int CloudBaseServerId
        {
            get { return _cloudBaseServerId; }
            set { _cloudBaseServerId = value; }
        }

        /// <summary>
        /// The two cloud base ids come last in the parameter list, server before collection.
        /// </summary>
        public IDUCXDeviceInfo(int id, int? siteId, int? regionId, DeviceType type, string unitName, string firmwareVersion, int cloudBaseServerId, int cloudBaseCollectionId)
            : base(id, siteId, regionId, type, unitName, firmwareVersion)
        {
            CloudBaseServerId = cloudBaseServerId;
            CloudBaseCollectionId = cloudBaseCollectionId;
        }
    }
}
