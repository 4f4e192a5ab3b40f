using System.Data;

using Velrarix.CMS.BusinessModel;

namespace Velrarix.CMS.RequestBuilding.XmlFiles.Intercom
{
    /// <summary>
    /// Creates intercom file builders already wrapped with their device file name. The stylesheet
    /// is named after the XmlFiles value, and the wrapper kind follows the device firmware, as for
    /// the turret files.
    /// </summary>
    internal class IntercomFileBuilderFactory
    {
        private bool _embedFileSizeInFile;

        public IntercomFileBuilderFactory(DeviceDetails deviceDetails)
        {
            _embedFileSizeInFile = BusinessProcess.FirmwareCompatability.CanSendFileSizeForXmlFiles(deviceDetails);
        }

        /// <summary>
        /// IntercomAppearance, for example, is built with IntercomAppearance.xslt and wrapped as
        /// "intercomappearance". The id is not written into the file.
        /// </summary>
        public IFileBuilder GetFileBuilder(XmlFileBuilder.XmlFiles xmlFile, DataTable dataTable, int id)
        {
            IFileBuilder file = new IntercomFileBuilder(dataTable, xmlFile.ToString() + ".xslt");
            return GetEmbeddedFileBuilder(xmlFile.ToString().ToLowerInvariant(), file);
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
