/*
 * Exports one user's personal directory to an XML file after checking it against a schema embedded
 * in the assembly. A static mutex lets only one export in the process run at a time. The XML text
 * comes from the directory key setup domain through a Settings adapter that is disposed right
 * after. The export returns false when that text is null, and true once the file is written.
 */
using Velrarix.CMS.Common;
using System.IO;
using System.Xml;
using System.Threading;
using System.Xml.Schema;

using System.Reflection;

namespace Velrarix.CMS.BusinessProcess
{
    public class PersonalDirectoryExporter
    {
        public const string kExportFileNameBase = "PersonalDirectoryExport";
        public const string kExportFileNameExtension = ".xml";

        /// <summary>
        /// Static and unnamed, so it is shared by every instance but only within this process.
        /// </summary>
        private static Mutex _mutex = new Mutex();

        public bool ExportPersonalDirectory(string theOutputFileName, int theUserId)
        {
            bool theResult = false;

            try
            {
                _mutex.WaitOne();

                string theExport = ExportPersonalDirectoryAsXmlString( theUserId );
                if (theExport == null)
                {
                    // Returning here still releases the mutex through the finally block.
                    return false;
                }

                XmlReaderSettings theSettings = new XmlReaderSettings();
                
                StringReader sr = new StringReader(theExport);
                XmlReader reader = null;

                XmlSchema theSchema;
                // The name must equal the embedded resource's manifest name, otherwise no stream
                // is found for the schema.
                Stream theSchemaBits = Assembly.GetExecutingAssembly().GetManifestResourceStream("Velrarix.CMS.Business.Properties.PersonalDirectory_ImportSchema.xsd");
                theSchema = XmlSchema.Read(theSchemaBits, null);
                
                theSettings.Schemas.Add(theSchema);
                theSettings.ValidationType = ValidationType.Schema;

                reader = XmlReader.Create(sr, theSettings);
                
                XmlDocument theDoc = new XmlDocument();
                XmlWriter theWriter = XmlWriter.Create(theOutputFileName);

                // Validation runs while Load reads. Having no validation handler, schema errors
                // throw out of this call.
                theDoc.Load(reader);
                theDoc.WriteTo(theWriter);
                theWriter.Close();

                theResult = true;
                return theResult;
            }
            finally
            {
                _mutex.ReleaseMutex();
            }
        }

        private string ExportPersonalDirectoryAsXmlString(int theUserId)
        {
            using (Settings theAdapter = new Settings())
            {
                return theAdapter.GetDirectoryKeySetupDomain().ExportPersonalDirectory(theUserId);
            }
        }
    }
}
