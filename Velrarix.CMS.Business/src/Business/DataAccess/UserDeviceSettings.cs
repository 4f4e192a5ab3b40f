using System;
using System.Data.Common;
using System.Data.SqlClient;
using Velrarix.CMS.Business.DataAccess.UserDeviceSettingsDataSetTableAdapters;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.DataAccess;
using Velrarix.CMS.DataAccess.Exceptions;

namespace Velrarix.CMS.Business.DataAccess
{
    /// <summary>
    /// Data access for one user's settings on a deskstation device. Loads merge into the cached
    /// dataset, so the settings handed out stay bound to the rows that Update writes back.
    /// </summary>
    public class UserDeviceSettings : DataAccessBase
    {
        private UserDeviceSettingsTableAdapter _userDeviceSettingsTA;
        private UserDeviceSettingsDataSet _ds;

        protected internal UserDeviceSettings(SqlConnection connection)
        {
            _userDeviceSettingsTA = new UserDeviceSettingsTableAdapter();
            _userDeviceSettingsTA.ClearBeforeFill = false;
            _userDeviceSettingsTA.Connection = connection;
            _ds = new UserDeviceSettingsDataSet();
        }

        /// <summary>
        /// The settings row of the user on the device. The procedure gets the stored row, or
        /// creates it with the defaults of the device type when the user has none yet.
        /// </summary>
        public BusinessModel.UserDevicePreferences.UserDeviceSettings LoadUserDeviceSettings(DeviceType deviceType, int userId, int deviceId)
        {
            UserDeviceSettingsDataSet.UserDeviceSettingsRow row = _ds.UserDeviceSettings.FindByUserIDDeskstationDeviceID(userId, deviceId);
            if (row == null)
            {
                _userDeviceSettingsTA.FillByUserDevice(_ds.UserDeviceSettings, userId, deviceId, (int)deviceType);
                row = _ds.UserDeviceSettings.FindByUserIDDeskstationDeviceID(userId, deviceId);
            }
            if (row == null)
            {
                throw new BadLogicException("Failed to get/create user device settings");
            }
            return new BusinessModel.UserDevicePreferences.UserDeviceSettings(row);
        }

        public override void Update(DbTransaction transaction)
        {
            try
            {
                AddToTransaction(transaction);
                _userDeviceSettingsTA.Update(_ds.UserDeviceSettings);
            }
            catch (Exception ex)
            {
                SqlExceptionHelper.HandleException(ex, true);
            }
        }

        public override void AddToTransaction(DbTransaction transaction)
        {
            _userDeviceSettingsTA.Transaction = transaction as SqlTransaction;
        }
    }
}
