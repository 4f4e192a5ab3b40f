/*
 * Builds the Turret corporate directory file. The header elements entry id prefix "c", the title,
 * the next id and LastChanged come before the typed directory entry table. CorporateDirectory.xslt
 * from the Turret location transforms the result. Unlike the personal directory builder, it has no
 * user id.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Data;

using Velrarix.CMS.Business.RequestBuilding.DataAccess;

namespace Velrarix.CMS.RequestBuilding.XmlFiles.Turret
{
    internal class CorporateDirectoryBuilder : TurretFileBuilder
    {
        #region Constants
        private const string _elementEntryIdPrefix = "EntryIdPrefix";
        private const string _elementTitle = "Title";
        private const string _elementNextId = "NextId";
        private const string _elementLastChanged = "LastChanged";
        private const string _valueCorporateDirectoryEntryIdPrefix = "c";
        private const string _valueCorporateDirectoryTitle = "Corporate directory";
        private const string _xsltFileCorporateDirectory = "CorporateDirectory.xslt";
        #endregion

        #region Member Variables
        /// <summary>
        /// Written once per build through the int overload of WriteElement.
        /// </summary>
        private int _nextId;
        private TurretFilesDataSet.CorporateDirectoryBuilderEntriesDataTable _entryTable;
        #endregion

        #region Constructors
        public CorporateDirectoryBuilder(int nextId,
            TurretFilesDataSet.CorporateDirectoryBuilderEntriesDataTable entryTable)
        {
            _nextId = nextId;
            _entryTable = entryTable;
        }
        #endregion

        public override void WriteAdditionalInfo(XmlWriter xmlWriter)
        {
            // The header order here fixes the order of the children of Root that the XSLT sees:
            // prefix, title, next id, then LastChanged.
            WriteElement(xmlWriter, _elementEntryIdPrefix, _valueCorporateDirectoryEntryIdPrefix);
            WriteElement(xmlWriter, _elementTitle, _valueCorporateDirectoryTitle);
            WriteElement(xmlWriter, _elementNextId, _nextId);
            WriteElement(xmlWriter, _elementLastChanged, DateTime.Now);
        }

        public override IEnumerable<DataTable> DataTables
        {
            get
            {
                // The typed table is yielded as a DataTable, so WriteXml writes it like any other
                // table; it must not be null.
                yield return _entryTable;
            }
        }

        public override string TransformationFile
        {
            get
            {
                return _xsltFileCorporateDirectory;
            }
        }
    }
}
