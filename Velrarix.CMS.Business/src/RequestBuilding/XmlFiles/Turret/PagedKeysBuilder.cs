/*
 * Builds a Turret paged keys file from a key entry table, with only a LastChanged header. The
 * caller names the XSLT file, which is looked up under the Turret location, so one table type can
 * be rendered by whichever transform the caller picks.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Data;

using Velrarix.CMS.Business.RequestBuilding.DataAccess;

namespace Velrarix.CMS.RequestBuilding.XmlFiles.Turret
{
    internal class PagedKeysBuilder : TurretFileBuilder
    {
        #region Constants
        private const string _elementLastChanged = "LastChanged";
        #endregion

        #region Member Variables
        private readonly string _xsltFile;
        private TurretFilesDataSet.KeyEntryBuilderDataTable _keyEntryBuilderTable;
        #endregion

        #region Constructors
        public PagedKeysBuilder(TurretFilesDataSet.KeyEntryBuilderDataTable keyEntryBuilderTable, string filename)
        {
            _keyEntryBuilderTable = keyEntryBuilderTable;
            // The filename argument is the transform file name, not the embedded file name, which
            // the factory sets to paged_keys.
            _xsltFile = filename;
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
