using System.Collections.Generic;
using System.Text;
using Velrarix.CMS.BusinessModel;

namespace Velrarix.CMS.RequestBuilding
{
    /// <summary>
    /// Builds the xml for specific element types in the SbMedia device configuration document
    /// </summary>
    internal interface IXmlBuilder
    {
        /// <summary>
        /// Device identifiers that can be built by this instance 
        /// </summary>
        IEnumerable<int> DeviceIds { get; }

        /// <summary>
        /// Initialize any data required before building.  Should be a local to method operation (i.e.  not class field).
        /// </summary>
        void PreBuildHandling();

        /// <summary>
        /// Determine if this instance can process the xml requested for a device.
        /// </summary>
        /// <param name="deviceId">device identifier to build the xml for</param>
        /// <param name="userId">user identifier if BuildForUser</param>
        /// <returns>true if file server id matches deviceId</returns>
        bool CanBuild(int deviceId, int? userId);

        /// <summary>
        /// Build the xml profile for a given device
        /// </summary>
        /// <param name="deviceDetails">The device to build the xml for</param>
        /// <param name="userId">user identifier if BuildForUser</param>
        /// <param name="xmlProfile">The string builder to append the xml profile to</param>
        void Build(DeviceDetails deviceDetails, int? userId, ref StringBuilder xmlProfile);
    }
}
