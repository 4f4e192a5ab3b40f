using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.RequestBuilding;

namespace Velrarix.CMS.BusinessModel
{
    /// <summary>
    /// The iDUCX: a turret that runs as a soft client on a CloudBase server. It has every turret
    /// setting and is hosted by one CloudBase server.
    /// </summary>
    public sealed class iDUCX : Turret, IXmlFileCapable
    {
        public iDUCX(
            DeviceDataSet.DeviceRow deviceData,
            DeviceDataSet.DeviceCommsRow deviceCommsData,
            DeviceDataSet.NGenDeskstationDeviceRow nGenDeskstationDeviceData,
            DeviceDataSet.DeskstationDeviceRow deskstationDeviceData,
            DeviceDataSet.iE801DeviceRow iE801DeviceData1,
            DeviceDataSet.iE801DeviceRow iE801DeviceData2)
            : base(deviceData, deviceCommsData, nGenDeskstationDeviceData, deskstationDeviceData, iE801DeviceData1, iE801DeviceData2)
        {
        }

        /// <summary>
        /// The CloudBase server hosting this iDUCX.
        /// </summary>
        public int CloudBaseServerId
        {
            get { return NGenDeskstationDeviceData.CloudBaseServerID; }
        }

        #region IXmlFileCapable

        /// <summary>
        /// Same configuration files as an ID808.
        /// </summary>
        XmlFileBuilder.XmlFiles IXmlFileCapable.GetAllFiles()
        {
            return XmlFileBuilder.XmlFiles.Appearances |
                   XmlFileBuilder.XmlFiles.CallRegister |
                   XmlFileBuilder.XmlFiles.Channels |
                   XmlFileBuilder.XmlFiles.CorporateDirectory |
                   XmlFileBuilder.XmlFiles.DialPlan |
                   XmlFileBuilder.XmlFiles.PersonalDirectory |
                   XmlFileBuilder.XmlFiles.Pbx |
                   XmlFileBuilder.XmlFiles.FixedKeys |
                   XmlFileBuilder.XmlFiles.PagedKeys |
                   XmlFileBuilder.XmlFiles.SpeakerKeys |
                   XmlFileBuilder.XmlFiles.VoiceRecording |
                   XmlFileBuilder.XmlFiles.Groups;
        }

        XmlFileBuilder.XmlFiles IXmlFileCapable.GetPartialProfileFiles()
        {
            return XmlFileBuilder.XmlFiles.Channels |
                   XmlFileBuilder.XmlFiles.FixedKeys |
                   XmlFileBuilder.XmlFiles.PagedKeys |
                   XmlFileBuilder.XmlFiles.SpeakerKeys |
                   XmlFileBuilder.XmlFiles.Groups;
        }

        #endregion
    }
}
