/*
 * Holds the admin password for one deskstation device row and reports each change to listeners. A
 * password that is set is checked against a format rule, stored encrypted in the row, and
 * announced through DeviceUpdate as a hex hash together with a login-attempts value of "0".
 * Clearing the password nulls the column and announces an attempts value of "5". Every event
 * carries the row's DeskstationDeviceID, a tag and a value, and is raised only when a listener has
 * subscribed.
 */
using System;
using System.Text.RegularExpressions;
using static Velrarix.CMS.Business.DataAccess.DeviceDataSet;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.BusinessModel
{
    /// <summary>
    /// Entity class for Admin log on details
    /// </summary>
    internal class AdminLogon : IAdminLogon, IDeviceUpdater
    {
        /// <summary>
        /// Raised only by OnDeviceUpdate; while nothing is subscribed, row changes still happen but
        /// nobody is told.
        /// </summary>
        public event EventHandler<DeviceUpdateEventArgs> DeviceUpdate = null;

        private NGenDeskstationDeviceRow _nGenDeskstationDeviceRow;

        public AdminLogon(NGenDeskstationDeviceRow nGenDeskstationDeviceRow)
        {
            this._nGenDeskstationDeviceRow = nGenDeskstationDeviceRow;
        }

        public void SetAdminPassword(string adminPassword)
        {
            // Null and the empty string are treated the same: both clear the password.
            bool passwordIsNull = (adminPassword == null || adminPassword.Length == 0);

            if (passwordIsNull)
            {
                // Clearing a password that is already null changes nothing and raises no event.
                if (!_nGenDeskstationDeviceRow.IsAdminPasswordNull())
                {
                    _nGenDeskstationDeviceRow.SetAdminPasswordNull();
                    // Clean up the number of incorrect attempts.
                    OnDeviceUpdate("UI_ADMIN_LOG_IN_ATTEMPTS", "5");
                }
            }
            else
            {
                // Throws BadLogicException before the row is touched, so an invalid password
                // leaves the stored one in place.
                CheckValidPassword(adminPassword);

                // Setting the password it already has raises no events, because ValidateEncryption
                // matches it against the stored value.
                if (_nGenDeskstationDeviceRow.IsAdminPasswordNull() ||
                    !IsCurrentAdminPassword(adminPassword))
                {
                    _nGenDeskstationDeviceRow.AdminPassword = EncryptionHelper.EncryptNormalString(adminPassword);
                    // The row is assigned first because GetEncryptedAdminPassword reads the new
                    // value back from it.
                    OnDeviceUpdate("UI_ADMIN_PASSWORD_HASH", GetEncryptedAdminPassword());

                    // Clean up the number of incorrect attempts.
                    OnDeviceUpdate("UI_ADMIN_LOG_IN_ATTEMPTS", "0");
                }
            }
        }

        public string GetEncryptedAdminPassword()
        {
            // Empty string when no password is stored; otherwise the stored bytes as hex.
            return (_nGenDeskstationDeviceRow.IsAdminPasswordNull()) ?
                        string.Empty : EncryptionHelper.GetBytesAsHexString(_nGenDeskstationDeviceRow.AdminPassword);
        }

        public bool HasAdminPassword()
        {
            return !_nGenDeskstationDeviceRow.IsAdminPasswordNull();
        }

        private bool IsCurrentAdminPassword(string password)
        {
            if (_nGenDeskstationDeviceRow.IsAdminPasswordNull())
            {
                return false;
            }

            return EncryptionHelper.ValidateEncryption(password, _nGenDeskstationDeviceRow.AdminPassword);
        }

        private static void CheckValidPassword(string password)
        {
            // Accepts 8 to 16 non-whitespace characters containing at least one digit and one
            // ASCII letter; for example "abc12345" passes, "abcdefgh" fails for lack of a digit,
            // and "abc 12345" fails on the space.
            if (!Regex.IsMatch(password, @"^(?=\S*\d)(?=\S*[a-zA-Z])\S{8,16}$"))
            {
                throw new BadLogicException("CheckValidPassword encountered an invalid password");
            }
        }

        private void OnDeviceUpdate(String tag, String value)
        {
            if (DeviceUpdate != null)
            {
                // Listeners learn which device changed from the wrapped row's DeskstationDeviceID.
                DeviceUpdateEventArgs args = new DeviceUpdateEventArgs(_nGenDeskstationDeviceRow.DeskstationDeviceID, tag, value);

                DeviceUpdate(this, args);
            }
        }
    }
}
