using System.Data;
using System.IO;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.RequestBuilding.XmlFiles;
using Velrarix.CMS.RequestBuilding.XmlFiles.ICS;
using static Velrarix.CMS.RequestBuilding.XmlFileBuilder;

namespace Velrarix.CMS.BusinessProcess
{
    /// <summary>
    /// Creates the builder of one ICS configuration file from its table. The root element is the
    /// file name the ICSFiles value is tagged with, without its extension.
    /// </summary>
    internal class ICSFileBuilderFactory
    {
        public IFileBuilder GetFileBuilder(ICSFiles file, DataTable dataTable)
        {
            return new ICSFileBuilder(Path.GetFileNameWithoutExtension(GetFileName(file)), dataTable);
        }

        /// <summary>
        /// The file name the ICS reads the file as, e.g. Users.xml.
        /// </summary>
        public static string GetFileName(ICSFiles file)
        {
            return CommsValueAttribute.GetString(file);
        }
    }
}
