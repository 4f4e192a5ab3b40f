/*
 * Defines the SE708 deskstation device by passing its four data rows to the base class and
 * declaring which XML files it takes. The full file set depends on firmware: telephony-capable
 * firmware selects the telephony variants of three files, other firmware selects the intercom
 * variants, and the remaining files are fixed. The partial profile set does not depend on
 * firmware.
 */
using Velrarix.CMS.Common;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.RequestBuilding;
using Velrarix.CMS.Business.DataAccess;

namespace Velrarix.CMS.BusinessModel
{
    /// <summary>
    /// The SE708 device class
    /// </summary>
    public class SE708 : nGenDeskstationDevice, IIntercomDevice, IDiagnosticsNGen, IXmlFileCapable
    {
        public SE708(
            DeviceDataSet.DeviceRow deviceRow,
            DeviceDataSet.DeviceCommsRow deviceCommsRow,
            DeviceDataSet.NGenDeskstationDeviceRow nGenDeskstationDeviceRow,
            DeviceDataSet.DeskstationDeviceRow deskstationDeviceRow)
        : base(deviceRow, deviceCommsRow, nGenDeskstationDeviceRow, deskstationDeviceRow)
        {
        }

        XmlFileBuilder.XmlFiles IXmlFileCapable.GetAllFiles()
        {
            // Evaluated once and reused for the three firmware-dependent choices, so all three
            // switch together.
            bool isTelephonyCapable = FirmwareCompatability.IsSE708FirmwareTelephonyCapable(FirmwareVersion);
            // The flags are combined with bitwise OR into one XmlFiles value; IntercomSpeakers
            // appears here and in the partial profile set.
            return ((isTelephonyCapable ? XmlFileBuilder.XmlFiles.VSchemeandTelephonyId : XmlFileBuilder.XmlFiles.VSchemeandIntercomId) |
                XmlFileBuilder.XmlFiles.XMLFileProvisioning |
                (isTelephonyCapable ? XmlFileBuilder.XmlFiles.ExternalProvisioningId_TEL : XmlFileBuilder.XmlFiles.ExternalProvisioningId_IC) |
                XmlFileBuilder.XmlFiles.ExternalProvisioningPass |
                XmlFileBuilder.XmlFiles.XMLFileSettings |
                (isTelephonyCapable ? XmlFileBuilder.XmlFiles.TelephonyPasscode : XmlFileBuilder.XmlFiles.IntercomPasscode) |
                XmlFileBuilder.XmlFiles.IntercomSpeakers |
                XmlFileBuilder.XmlFiles.XmlModalProfileAssignments_ID3 |
                XmlFileBuilder.XmlFiles.XmlModalProfileDefinitions_ID3 |
                XmlFileBuilder.XmlFiles.AudioDetectConfiguration |
                XmlFileBuilder.XmlFiles.XmlGPIOStates);
        }

        XmlFileBuilder.XmlFiles IXmlFileCapable.GetPartialProfileFiles()
        {
            // Independent of firmware, covering the intercom channel, directory, group, site,
            // speaker and speed dial files.
            return (XmlFileBuilder.XmlFiles.IntercomChannels |
                XmlFileBuilder.XmlFiles.IntercomGlobalDirectory |
                XmlFileBuilder.XmlFiles.IntercomGroups |
                XmlFileBuilder.XmlFiles.IntercomSites |
                XmlFileBuilder.XmlFiles.IntercomPrivateDirectory |
                XmlFileBuilder.XmlFiles.IntercomSpeakers |
                XmlFileBuilder.XmlFiles.IntercomSpeedDials);
        }
	}
}
