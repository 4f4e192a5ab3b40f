/*
 * Exports the corporate directory to an XML file after checking it against the import schema
 * embedded in the assembly. ExportCorporateDirectory serializes callers through a static Mutex,
 * builds the XML string via Settings and the directory key setup domain, loads it through a
 * schema-validating reader and writes the loaded document to the given path.
 */
using System;
using System.Xml;
using System.IO;
using System.Reflection;
using System.Xml.Schema;
using System.Threading;
using Velrarix.CMS.BusinessModel.NetworkServices;
using Velrarix.CMS.BusinessProcess.NetworkServices;

namespace Velrarix.CMS.BusinessProcess
{
    public class CorporateDirectoryExporter
    {
        /// <summary>
        /// Static and unnamed, so it is shared by every instance in this process and lets only one
        /// thread export at a time.
        /// </summary>
        private static Mutex _mutex = new Mutex();
        public const string kExportFileNameBase = @"CorporateDirectoryExport";
        public const string kExportFileNameExtension = @".xml";

        public bool ExportCorporateDirectory(string theOutputFileName)
        {
            bool success = false;
            string exportDoc;
            try
            {
                //ensure only one export happens at a time
                _mutex.WaitOne();

                exportDoc = ExportCorporateDirectoryAsXmlString();
                // A null document returns false; the finally block still releases the mutex.
                if (exportDoc == null)
                {
                    return false;
                }

                XmlReaderSettings settings = new XmlReaderSettings();
                StringReader sr = new StringReader(exportDoc);
                XmlReader reader = null;
                Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(
                        @"Velrarix.CMS.Business.Properties.CorporateDirectory_ImportSchema.xsd");
                settings.Schemas.Add(XmlSchema.Read(stream, null));

                settings.ValidationType = ValidationType.Schema;
                reader = XmlReader.Create(sr, settings);

                //validate export xml with the import schema
                XmlDocument doc = new XmlDocument();
                XmlWriter writer = XmlWriter.Create(theOutputFileName);
                // Validation runs while doc.Load reads through the validating reader, so XML that
                // breaks the import schema throws out of this method instead of returning false.
                doc.Load(reader);
                doc.WriteTo(writer);
                writer.Close();
                success = true;
            }
            finally
            {                
                //unblock any other contentions
                _mutex.ReleaseMutex();

            }
            return success;
        }

        /// <summary>
        /// Method to export the corporate directory
        /// </summary>
        /// <remarks>
        /// Returns an XML document as a string
        /// </remarks>
        /// <returns>XML String</returns>
        private string ExportCorporateDirectoryAsXmlString()
        {
            using (Velrarix.CMS.BusinessProcess.Settings settings = new Velrarix.CMS.BusinessProcess.Settings())
            {               
                //Export users only if LDAP is configured
                bool exportUsers = ((NetworkServicesDomain)settings.GetNetworkServiceDomainByType(NetworkServiceType.LDAPDirectory)).IsLDAPConfigured();

                return settings.GetDirectoryKeySetupDomain().ExportCorporateDirectory(exportUsers);
            }
        }
    }

}
