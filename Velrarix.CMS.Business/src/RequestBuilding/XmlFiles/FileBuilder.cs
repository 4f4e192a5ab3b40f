/*
 * Defines the shared build path for XML files. Build opens a Root element, lets the subclass write
 * its header elements through WriteAdditionalInfo, writes each table from DataTables with
 * DataTable.WriteXml and closes Root. It then runs the resulting string through the XSLT helper
 * cached for TransformationFile under TransformationFileLocation. Subclasses supply only those
 * four members, and the WriteElement overloads each write one simple element.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Data;
using System.IO;

namespace Velrarix.CMS.RequestBuilding.XmlFiles
{
    internal abstract class FileBuilder : IFileBuilder
    {
        private const string _elementRoot = "Root";
        public abstract void WriteAdditionalInfo(XmlWriter xmlWriter);
        public abstract IEnumerable<DataTable> DataTables { get; }
        public abstract string TransformationFile { get; }
        public abstract string TransformationFileLocation { get; }

        public string Build()
        {
            StringWriter stringWriter = new StringWriter();            
            XmlWriter xmlWriter = new XmlTextWriter(stringWriter);

            xmlWriter.WriteStartElement(_elementRoot);

            // Header elements are written before the tables, so in the untransformed XML they are
            // the first children of Root.
            WriteAdditionalInfo(xmlWriter);

            // Each table must be non-null, since WriteXml is called on every one the sequence
            // yields.
            foreach (DataTable table in DataTables)
            {
                table.WriteXml(xmlWriter);
            }

            xmlWriter.WriteEndElement();

            string builtFile = stringWriter.ToString();

            // The string is passed by ref, so builtFile holds whatever the helper leaves in it,
            // and that is what Build returns.
            XmlTransformHelperStore.Instance().GetTransformHelper(TransformationFile, TransformationFileLocation).Transform(ref builtFile);

            return builtFile;
        }

        protected static void WriteElement(XmlWriter xmlWriter, string element, string value)
        {
            xmlWriter.WriteStartElement(element);
            xmlWriter.WriteValue(value);
            xmlWriter.WriteEndElement();
        }

        protected static void WriteElement(XmlWriter xmlWriter, string element, int value)
        {
            xmlWriter.WriteStartElement(element);
            xmlWriter.WriteValue(value);
            xmlWriter.WriteEndElement();
        }

        protected static void WriteElement(XmlWriter xmlWriter, string element, DateTime value)
        {
            xmlWriter.WriteStartElement(element);
            xmlWriter.WriteValue(value);
            xmlWriter.WriteEndElement();
        }
    }
}
