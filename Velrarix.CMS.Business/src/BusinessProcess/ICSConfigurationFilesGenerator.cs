using System;
using System.IO;
using System.Text;
using Velrarix.CMS.BusinessModel;
using static Velrarix.CMS.RequestBuilding.XmlFileBuilder;

namespace Velrarix.CMS.BusinessProcess
{
    /// <summary>
    /// Writes the full set of configuration files of a Velrarix PBX (ICS) into a folder, one
    /// file per ICSFiles value, named as the ICS reads it (Users.xml, Servers.xml ...).
    /// </summary>
    public class ICSConfigurationFilesGenerator
    {
        /// <summary>
        /// Returns false, writing nothing, when the PBX is not an ICS. Throws
        /// RowDoesNotExistException when there is no such PBX.
        /// </summary>
        public bool GenerateICSConfigurationFiles(int pbxId, string folderPath)
        {
            using (var settings = new Settings())
            {
                SIP_PBX sipPbx = settings.GetSIP_PBXDomain();
                PBX pbx = sipPbx.LoadPBX(pbxId);
                if (pbx.PBXType != PBXType.ICS)
                {
                    return false;
                }

                Directory.CreateDirectory(folderPath);

                foreach (ICSFiles file in Enum.GetValues(typeof(ICSFiles)))
                {
                    if (file == ICSFiles.None)
                    {
                        continue;
                    }

                    string contents = sipPbx.GetICSConfigurationFile(pbxId, file);
                    File.WriteAllText(Path.Combine(folderPath, ICSFileBuilderFactory.GetFileName(file)), contents, new UTF8Encoding(false));
                }
            }
            return true;
        }
    }
}
