using System.Data;

using Velrarix.CMS.BusinessModel;

namespace Velrarix.CMS.RequestBuilding.XmlFiles.Turret
{
    /// <summary>
    /// Creates the iCB file builders already wrapped with their file name. The iCB takes its
    /// corporate directory from the turret factory; this factory adds the MAC address file.
    /// </summary>
    internal class iCBFileBuilderFactory
    {
        private bool _embedFileSizeInFile;

        public iCBFileBuilderFactory(DeviceDetails deviceDetails)
        {
            _embedFileSizeInFile = BusinessProcess.FirmwareCompatability.CanSendFileSizeForXmlFiles(deviceDetails);
        }

        public IFileBuilder GetMacAddressFileBuilder(DataTable macAddressesBuilderTable)
        {
            IFileBuilder file = new MacAddressesBuilder(macAddressesBuilderTable);
            return GetEmbeddedFileBuilder("mac_addresses", file);
        }

        private IFileBuilder GetEmbeddedFileBuilder(string fileName, IFileBuilder fileBuilder)
        {
            if (_embedFileSizeInFile)
            {
                return new EmbeddedFileBuilder(fileName, fileBuilder);
            }
            else
            {
                return new EmbeddedFileBuilder_NoSize(fileName, fileBuilder);
            }
        }
    }
}
