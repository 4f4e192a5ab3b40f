/*
 * Turns a device's admin logon into comms tag values. The encrypted password is read once at
 * construction, and Build chooses its tags by whether that password is empty.
 */
using System;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;

namespace Velrarix.CMS.RequestBuilding.Contributors.Device
{
    class AdminPasswordContributor : IContributor
    {
        private String _encryptedAdminPassword;

        public AdminPasswordContributor(IAdminLogonCapable adminLogonDevice)
        {
            _encryptedAdminPassword = adminLogonDevice.GetAdminLogon().GetEncryptedAdminPassword();
        }

        #region IContributor Members

        void IContributor.Build(ContributorBuilderDelegate builder)
        {
            // An empty stored password sends no hash tag, only an attempts value of 5. A non-empty
            // one sends the hash and sets the attempts value to 0.
            if (_encryptedAdminPassword.Length == 0)
            {
                builder("UI_ADMIN_LOG_IN_ATTEMPTS", 5.ToString());
            }
            else
            {
                builder("UI_ADMIN_PASSWORD_HASH", _encryptedAdminPassword);
                builder("UI_ADMIN_LOG_IN_ATTEMPTS", 0.ToString());
            }
        }

        #endregion
    }
}
