/*
 * Loads a user's settings for one device and saves changes through a data-access object that is
 * created once and then reused. GetUserDeviceSettings looks up the device for its type, loads the
 * settings by that type, user and device, and passes them to the request builder before returning
 * them. Update and AddToTransaction forward to the same instance.
 */
using System;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.UserDevicePreferences;

using System.ComponentModel;
using System.Data.Common;

namespace Velrarix.CMS.BusinessProcess
{
    [DataObject]
	public class UserDeviceSettings : BusinessProcessUpdater
    {
        private Business.DataAccess.UserDeviceSettings _da;

        internal Business.DataAccess.UserDeviceSettings UserDeviceDA
        {
            get
            {
                // Built on first use from the handler's connection, so the load and the save calls
                // below all share one data-access object.
                if (_da == null)
                {
                    _da = Handler.DataAccess.GetUserDeviceSettings(Connection);
                }
                return _da;
            }
        }

        internal UserDeviceSettings(BusinessProcessHandler handler) : base(handler)
        {
        }

        public BusinessModel.UserDevicePreferences.UserDeviceSettings GetUserDeviceSettings(int userId, int deviceId)
        {
            BusinessModel.Device device = Domains.Device.LoadByID(deviceId);
            BusinessModel.UserDevicePreferences.UserDeviceSettings ret = UserDeviceDA.LoadUserDeviceSettings(
                    device.Type, userId, deviceId);
            Domains.RequestBuilder.WireUpUserDeviceUpdate(ret);
            return ret;
        }

        public override void Update(DbTransaction transaction)
        {
            UserDeviceDA.Update(transaction);
        }

        public override void AddToTransaction(DbTransaction transaction)
        {
            UserDeviceDA.AddToTransaction(transaction);
        }
    }
}
