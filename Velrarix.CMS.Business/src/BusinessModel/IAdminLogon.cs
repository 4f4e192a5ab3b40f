namespace Velrarix.CMS.BusinessModel
{
    /// <summary>
    /// The interface provides access to the configuration to the device administrator password.  
    /// </summary>
    public interface IAdminLogon
    {
        /// <summary>
        /// Property of device administrator password.  (set-only).
        /// </summary>
        void SetAdminPassword(string adminPassword);

        /// <summary>
        /// Get the value of device administrator password in encrypted form.
        /// </summary>
        /// <returns>Device administrator password</returns>
        string GetEncryptedAdminPassword();

        /// <summary>
        /// Check whether the device has device administrator password.
        /// </summary>
        /// <returns>"True" if the device has password, else "False"</returns>
        bool HasAdminPassword();
    }
}
