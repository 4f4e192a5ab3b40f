using System;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.BusinessModel.DevicePolicies;
using Velrarix.CMS.RequestBuilding;

namespace Velrarix.CMS.BusinessModel
{
    /// <summary>
    /// The ID712 intercom terminal. Besides the settings of every intercom terminal it takes a
    /// custom ID712 audio policy.
    /// </summary>
    public class ID712 : nGenDeskstationDevice, IIntercomDevice, IDiagnosticsNGen, IXmlFileCapable, IDeviceCustomID712AudioUpdater
    {
        public ID712(
            DeviceDataSet.DeviceRow deviceRow,
            DeviceDataSet.DeviceCommsRow deviceCommsRow,
            DeviceDataSet.NGenDeskstationDeviceRow nGenDeskstationDeviceRow,
            DeviceDataSet.DeskstationDeviceRow deskstationDeviceRow)
        : base(deviceRow, deviceCommsRow, nGenDeskstationDeviceRow, deskstationDeviceRow)
        {
        }

        #region Properties

        /// <summary>
        /// The custom ID712 audio policy; null when the device uses the default one. Assigning a
        /// policy sends its settings to the device.
        /// </summary>
        public int? CustomID712AudioId
        {
            get { return NGenDeskstationDeviceData.IsCustomID712AudioIDNull() ? null : (int?)NGenDeskstationDeviceData.CustomID712AudioID; }
            set
            {
                if (CustomID712AudioId == value) return;

                if (value != null)
                {
                    NGenDeskstationDeviceData.CustomID712AudioID = (int)value;
                    OnDeviceCustomID712AudioUpdate((int)value);
                }
                else
                {
                    NGenDeskstationDeviceData.SetCustomID712AudioIDNull();
                }
            }
        }

        #endregion

        #region Events

        event EventHandler<DeviceCustomID712EventArgs> IDeviceCustomID712AudioUpdater.CustomID712AudioUpdate
        {
            add { CustomID712AudioUpdate += value; }
            remove { CustomID712AudioUpdate -= value; }
        }

        private event EventHandler<DeviceCustomID712EventArgs> CustomID712AudioUpdate;

        private void OnDeviceCustomID712AudioUpdate(int customID712AudioId)
        {
            CustomID712AudioUpdate?.Invoke(this, new DeviceCustomID712EventArgs(Id, customID712AudioId));
        }

        #endregion

        #region IXmlFileCapable

        /// <summary>
        /// Full set of intercom configuration files an ID712 needs.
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
                   XmlFileBuilder.XmlFiles.IntercomVoiceRecording |
                   XmlFileBuilder.XmlFiles.IntercomPrivateDirectory |
                   XmlFileBuilder.XmlFiles.IntercomSpeakers |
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
                   XmlFileBuilder.XmlFiles.IntercomSpeakers |
                   XmlFileBuilder.XmlFiles.IntercomSpeedDials;
        }

        #endregion
    }
}
