namespace Velrarix.CMS.BusinessModel
{
    /// <summary>
    /// This interface contains one property "LastSeatedUserId" 
    /// that indicates the identity of the last user which seated the phone.
    /// </summary>
    interface IDeskstationDevice
    {
        /// <summary>
        /// Get or set the last user seated.
        /// </summary>
        int LastSeatedUserId { get; set; }
    }
}
