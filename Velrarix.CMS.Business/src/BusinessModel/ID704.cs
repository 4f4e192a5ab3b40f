using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.RequestBuilding;

namespace Velrarix.CMS.BusinessModel
{
    /// <summary>
    /// The ID704 intercom terminal. It has its own speakers file (channels 1 to 4) and its own
    /// voice recording file.
    /// </summary>
    public class ID704 : nGenDeskstationDevice, IIntercomDevice, IDiagnosticsNGen, IXmlFileCapable
    {
        public ID704(
            DeviceDataSet.DeviceRow deviceRow,
            DeviceDataSet.DeviceCommsRow deviceCommsRow,
            DeviceDataSet.NGenDeskstationDeviceRow nGenDeskstationDeviceRow,
            DeviceDataSet.DeskstationDeviceRow deskstationDeviceRow)
        : base(deviceRow, deviceCommsRow, nGenDeskstationDeviceRow, deskstationDeviceRow)
        {
        }

        #region IXmlFileCapable

        /// <summary>
        /// Full set of configuration files an ID704 needs.
        /// </summary>
        XmlFileBuilder.XmlFiles IXmlFileCapable.GetAllFiles()
        {
            return XmlFileBuilder.XmlFiles.IntercomAppearance |
                   XmlFileBuilder.XmlFiles.IntercomChannels |
                   XmlFileBuilder.XmlFiles.IntercomDialPlan |
                   XmlFileBuilder.XmlFiles.IntercomGlobalDirectory |
                   XmlFileBuilder.XmlFiles.IntercomGroups |
                   XmlFileBuilder.XmlFiles.IntercomPbx |
                   XmlFileBuilder.XmlFiles.IntercomSites |
                   XmlFileBuilder.XmlFiles.ID704VoiceRecording |
                   XmlFileBuilder.XmlFiles.IntercomPrivateDirectory |
                   XmlFileBuilder.XmlFiles.ID704IntercomSpeakers |
                   XmlFileBuilder.XmlFiles.IntercomSpeedDials;
        }

        /// <summary>
        /// Partial profile: channels, directories, groups, sites, speakers and speed dials.
        /// </summary>
        XmlFileBuilder.XmlFiles IXmlFileCapable.GetPartialProfileFiles()
        {
            return XmlFileBuilder.XmlFiles.IntercomChannels |
                   XmlFileBuilder.XmlFiles.IntercomGlobalDirectory |
                   XmlFileBuilder.XmlFiles.IntercomGroups |
                   XmlFileBuilder.XmlFiles.IntercomSites |
                   XmlFileBuilder.XmlFiles.IntercomPrivateDirectory |
                   XmlFileBuilder.XmlFiles.ID704IntercomSpeakers |
                   XmlFileBuilder.XmlFiles.IntercomSpeedDials;
        }

        #endregion
    }
}
