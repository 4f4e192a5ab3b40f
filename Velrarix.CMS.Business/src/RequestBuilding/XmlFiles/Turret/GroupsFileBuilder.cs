/*
 * Builds the Turret groups file from the typed groups table, with only a LastChanged header,
 * transformed by Groups.xslt from the Turret location.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Data;
using Velrarix.CMS.Business.RequestBuilding.DataAccess;

namespace Velrarix.CMS.RequestBuilding.XmlFiles.Turret
{
    internal class GroupsFileBuilder : TurretFileBuilder
    {
        /// <summary>
        /// Stored as a plain DataTable, since only the DataTables sequence and WriteXml use it.
        /// </summary>
        private DataTable _dataTable;

        public GroupsFileBuilder( TurretFilesDataSet.GroupsBuilderDataTable groupsBuilderTable)
        {
            _dataTable = groupsBuilderTable;
        }

        public override void WriteAdditionalInfo(XmlWriter xmlWriter)
        {
            WriteElement(xmlWriter, "LastChanged", DateTime.Now);
        }

        public override IEnumerable<DataTable> DataTables
        {
            get 
            { 
                yield return _dataTable; 
            }
        }

        public override string TransformationFile
        {
            get { return "Groups.xslt"; }
        }
    }
}
