/*
 * Builds an Intercom XML file from a single table, with a LastChanged header stamped at build
 * time. The caller chooses the transform file, which is looked up under the Intercom XSLT resource
 * location.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Data;

namespace Velrarix.CMS.RequestBuilding.XmlFiles.Intercom
{
    internal class IntercomFileBuilder : FileBuilder
    {
        private DataTable _dataTable;
        private string _transformationFile;

        public IntercomFileBuilder(DataTable dataTable, string transformationFile)
        {
            _dataTable = dataTable;
            _transformationFile = transformationFile;
        }

        public override void WriteAdditionalInfo(XmlWriter xmlWriter)
        {
            WriteElement(xmlWriter, "LastChanged", DateTime.Now);
        }

        public override IEnumerable<DataTable> DataTables
        {
            get 
            {
                // A null table yields nothing, so Root then holds only LastChanged instead of
                // failing in WriteXml.
                if (_dataTable != null)
                {
                    yield return _dataTable;
                }
            }
        }

        public override string TransformationFile
        {
            get 
            {
                return _transformationFile;
            }
        }

        public override string TransformationFileLocation
        {
            get { return "Velrarix.CMS.Business.Resources.XSLT.Intercom"; }
        }   
    }
}
