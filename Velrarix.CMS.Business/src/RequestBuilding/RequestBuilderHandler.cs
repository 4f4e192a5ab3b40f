using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Text;

using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Business.RequestBuilding.DataAccess;
using Velrarix.CMS.DataAccess.Exceptions;

namespace Velrarix.CMS.RequestBuilding
{
    /// <summary>
    /// Coordinates loading modified devices, building their profiles and handing them to the
    /// redundancy handler within an existing transaction.
    /// </summary>
    internal class RequestBuilderHandler : BusinessProcessBase, IExistingTransactionContributor
    {
        DeviceDataAccess _deviceDataAccess;
        CommsRequestBuilder _commsRequestBuilder;
        XmlFileBuilder _xmlFileBuilder;
        ICSRequestBuilder _icsRequestBuilder;
        OutOfSyncHandler _outOfSyncHandler;
        RedundancyHandler _redundancyHandler;

        IEnumerable<DeviceDetails> _modifiedDeviceDetailsList;

        public RequestBuilderHandler(BusinessProcessHandler handler):
            base(handler)
        {
            DataAccessFactory dataAccessFactory = new DataAccessFactory();
            _deviceDataAccess = dataAccessFactory.GetDeviceDataAccess(Connection);

            // The sub-handlers share one DeviceDataAccess so they work on the same connection and
            // cached data.
            Handler.Factory.CreateBusinessProcessBase<CommsRequestBuilder>(ref _commsRequestBuilder,_deviceDataAccess);
            Handler.Factory.CreateBusinessProcessBase<RedundancyHandler>(ref _redundancyHandler,_deviceDataAccess);
            Handler.Factory.CreateBusinessProcessBase<XmlFileBuilder>(ref _xmlFileBuilder,_deviceDataAccess);
            // This creates a Request Builder, it needs to have one for use even if it's not configured
            Handler.Factory.CreateBusinessProcessBase<ICSRequestBuilder>(ref _icsRequestBuilder);
            Handler.Factory.CreateBusinessProcessBase<OutOfSyncHandler>(ref _outOfSyncHandler, _deviceDataAccess);
        }

        #region Properties

        public CommsRequestBuilder CommsRequestBuilder
        {
            get
            {
                return _commsRequestBuilder;
            }
        }

        public XmlFileBuilder XmlFileBuilder
        {
            get
            {
                return _xmlFileBuilder;
            }
        }

        public ICSRequestBuilder ICSRequestBuilder
        {
            get
            {
                return _icsRequestBuilder;
            }
        }

        public OutOfSyncHandler OutOfSyncHandler
        {
            get
            {
                return _outOfSyncHandler;
            }
        }

        public RedundancyHandler RedundancyHandler
        {
            get
            {
                return _redundancyHandler;
            }
        }

        #endregion

        #region Load Details For Comms Request Methods

        public void LoadDeviceDetailsForCommsRequests(DbTransaction transaction)
        {
            // We need to load the devices that could have been modified by calling all the different dpm's
            List<int> modifiedDeviceIds = GetModifiedDeviceIds();

            // Load the device details, including any redundancy contributor data for all modified devices
            _modifiedDeviceDetailsList = _deviceDataAccess.ListDeviceDetails(transaction,modifiedDeviceIds);

            // Ensure the backup devices details for device if hot standby configured has backup data
            _deviceDataAccess.LoadDeviceDetailsForBackupDevices(_modifiedDeviceDetailsList);
        }
        #endregion

        #region Build Comms Request Methods

        // The only time we call this is when creating comms requests, so can use the single try catch for all dpm's created
        public void GenerateCommsRequests()
        {
            // Both builders run pre-build handling once before any device is built.
            CommsRequestBuilder.PreBuildHandling();
            XmlFileBuilder.PreBuildHandling();

            StringBuilder xmlProfile = null;

            // Foreach device details Generate Comms Requests required (normal and BE200 and Primary and Hotstandby backup devices)
            foreach(DeviceDetails deviceDetails in _modifiedDeviceDetailsList)
            {
                // The user id can be null; CanBuild decides whether such a device is built.
                int? userId = _deviceDataAccess.GetUserIDFromDeviceDetails(deviceDetails.CommsClientId);

                if((XmlFileBuilder.CanBuild(deviceDetails.CommsClientId,userId) == true) ||
                   (CommsRequestBuilder.CanBuild(deviceDetails.CommsClientId,userId) == true))
                {
                    if(xmlProfile == null)
                    {
                        // The buffer is allocated once, lazily, and reused for every device by
                        // resetting its length.
                        xmlProfile = new StringBuilder(500000);
                    }
                    xmlProfile.Length = 0; 

                    // All the built contributor profiles must be added to the specified tag prefixed with either 
                    // "_Primary" or "_HotStandby" to ensure the context specific profiles are sent to the backup devices if hot standby configured
                    xmlProfile.Append("<M_PROFILE>");
                    // Some Comms Requests are added into the same xmlProfile buffer the Xml File builder uses to create the Xml Files so we must
                    // build the Xml Files first
                    XmlFileBuilder.Build(deviceDetails, userId, ref xmlProfile);

                    // Profile Download must go out the ICB with client data only
                    CommsRequestBuilder.Build(deviceDetails,userId, ref xmlProfile);

                    xmlProfile.Append("</M_PROFILE>");

                    // May rewrite xmlProfile in place; it is reset before the next device uses it.
                    RedundancyHandler.GenerateProfileDownloadRequests(deviceDetails, xmlProfile);
                }
            }
        }

        #endregion

        #region Clear Data

        public void ClearData()
        {
            // All sub-handlers are cleared together so no state carries into the next group of
            // calls in the same transaction.
            _deviceDataAccess.ClearData();

            _commsRequestBuilder.ClearData();
            _xmlFileBuilder.ClearData();
            _icsRequestBuilder.ClearData();
            _outOfSyncHandler.ClearData();
            _redundancyHandler.ClearData();

            // Need to clear the comms request details to ensure we get the updated details for each group of different methods that call
            // LoadDeviceDetailsForCommsRequests in the same transaction 
            _modifiedDeviceDetailsList = null;
        }

        #endregion

        #region Utility Methods

        /// <summary>
        /// CommsRequestBuilder ids come first, then new XmlFileBuilder ids, with duplicates
        /// dropped. Example: [3, 5] and [5, 7] give [3, 5, 7].
        /// </summary>
        List<int> GetModifiedDeviceIds()
        {
            // Ensure each device id is only in the list once
            List<int> deviceIds = new List<int>(CommsRequestBuilder.DeviceIds);

            foreach(int deviceId in XmlFileBuilder.DeviceIds)
            {
                if(deviceIds.Contains(deviceId) == false)
                {
                    deviceIds.Add(deviceId);
                }
            }

            return deviceIds;
        }

        #endregion

        #region IExistingTransactionContributor Members

        public void AddToTransaction(DbTransaction transaction)
        {
            // Add the specific DataAccessBase dpms to the transaction
            _deviceDataAccess.AddToTransaction(transaction);
            // Only the data access and Xml file builder join the transaction; the other builders
            // are not added here.
            _xmlFileBuilder.AddToTransaction(transaction);
        }
        #endregion

    }

}
