namespace Velrarix.CMS.BusinessModel
{
    /// <summary>
    /// An interface which must be inherited if a device has the administrator password property.
    /// </summary>
    public interface IAdminLogonCapable
    {
        /// <summary>
        /// Get the administrator password interface of the device.
        /// </summary>
        /// <returns><see cref="IAdminLogon">IAdminLogon</see></returns>
        IAdminLogon GetAdminLogon();
    }
}
