using System;

namespace Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Entities
{
    /// <summary>
    /// The resource for seating a user at a desk station
    /// </summary>
    public sealed class BrowserSeatMapModel
    {

        /// <summary>
        /// The internal database identifier of the logging on <see cref="User" />
        /// </summary>
        public int UserId { get; set; }

        /// <summary>
        /// Gets or sets the thin client's device identifier.
        /// </summary>
        public int DeskStationDeviceId { get; set; }

        /// <summary>
        /// Gets or sets the browser session identifier.
        /// </summary>
        public Guid? BrowserSessionId { get; set; }
    }
}
