namespace Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Entities
{
    /// <summary>
    /// The resource for seating a user at a desk station
    /// </summary>
    public sealed class SeatMapModel
    {
        #region Properties

        /// <summary>
        /// The internal database identifier of the logging on <see cref="User" />
        /// </summary>
        public int UserId { get; set; }

        /// <summary>
        /// Gets or sets the desk station device identifier.
        /// </summary>
        public int DeskStationDeviceId { get; set; }
        #endregion
    }
}
