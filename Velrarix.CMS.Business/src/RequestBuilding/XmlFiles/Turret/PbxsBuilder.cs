/*
 * Builds the Turret PBX file. The header holds the Pbxs title, the next id and LastChanged, and
 * the PBX table follows, all transformed by Pbxs.xslt from the Turret location. No entry id prefix
 * or user id is written, so the title is the first child of Root.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Data;
using Velrarix.CMS.Business.RequestBuilding.DataAccess;

namespace Velrarix.CMS.RequestBuilding.XmlFiles.Turret
{
    internal class PbxsBuilder : TurretFileBuilder
    {
        #region Constants
        private const string _elementTitle = "Title";
        private const string _elementNextId = "NextId";
        private const string _elementLastChanged = "LastChanged";
        private const string _valueAppearancesTitle = "Pbxs";
        private const string _xsltFileAppearances = "Pbxs.xslt";
        #endregion

        #region Member Variables
        private int _nextId;
        private TurretFilesDataSet.PbxBuilderDataTable _pbxBuilderTable;
        #endregion

        #region Constructors
        public PbxsBuilder(int nextId, TurretFilesDataSet.PbxBuilderDataTable pbxBuilderTable)
        {
            _nextId = nextId;
            _pbxBuilderTable = pbxBuilderTable;
        }
        #endregion

        public override void WriteAdditionalInfo(XmlWriter xmlWriter)
        {
            WriteElement(xmlWriter, _elementTitle, _valueAppearancesTitle);
            // Next id uses the int overload, so it is written as plain digits; for example 12 is
            // written as 12.
            WriteElement(xmlWriter, _elementNextId, _nextId);
            WriteElement(xmlWriter, _elementLastChanged, DateTime.Now);
        }

        public override IEnumerable<DataTable> DataTables
        {
            get
            {
                // Enumerated during Build; the table must not be null.
                yield return _pbxBuilderTable;
            }
        }

        public override string TransformationFile
        {
            get
            {
                return _xsltFileAppearances;
            }
        }
    }
}
