/*
 * Builds the Turret fixed keys file: a LastChanged header followed by the key entry table,
 * transformed by FixedKeys.xslt from the Turret location. It shares its table type with
 * PagedKeysBuilder and differs from it only in having a fixed transform file.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Data;

using Velrarix.CMS.Business.RequestBuilding.DataAccess;

namespace Velrarix.CMS.RequestBuilding.XmlFiles.Turret
{
    internal class FixedKeysBuilder : TurretFileBuilder
    {
        #region Constants
        private const string _elementLastChanged = "LastChanged";
        private const string _xsltFile = "FixedKeys.xslt";
        #endregion

        #region Member Variables
        private TurretFilesDataSet.KeyEntryBuilderDataTable _keyEntryBuilderTable;
        #endregion

        #region Constructors
        public FixedKeysBuilder(TurretFilesDataSet.KeyEntryBuilderDataTable keyEntryBuilderTable)
        {
            _keyEntryBuilderTable = keyEntryBuilderTable;
        }
        #endregion

        public override void WriteAdditionalInfo(XmlWriter xmlWriter)
        {
            WriteElement(xmlWriter, _elementLastChanged, DateTime.Now);
        }

        public override IEnumerable<DataTable> DataTables
        {
            get
            {
                // Read when Build enumerates; a null table fails in WriteXml.
                yield return _keyEntryBuilderTable;
            }
        }

        public override string TransformationFile
        {
            get
            {
                return _xsltFile;
            }
        }
    }
}
