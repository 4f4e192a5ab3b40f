/*
 * Builds the Turret dial plan file from one typed table. Its header holds entry id prefix "d", the
 * Dial Plan title and LastChanged, and DialPlan.xslt from the Turret location transforms the
 * result. It takes no ids, so its output varies only with the table contents and the build time.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Data;

using Velrarix.CMS.Business.RequestBuilding.DataAccess;

namespace Velrarix.CMS.RequestBuilding.XmlFiles.Turret
{
    internal class DialPlanBuilder : TurretFileBuilder
    {
        #region Constants
        private const string _elementEntryIdPrefix = "EntryIdPrefix";
        private const string _elementTitle = "Title";
        private const string _elementLastChanged = "LastChanged";
        private const string _valueDialPlanEntryIdPrefix = "d";
        private const string _valueDialPlanTitle = "Dial Plan";
        private const string _xsltFileDialPlan = "DialPlan.xslt";
        #endregion

        #region Member Variables
        private TurretFilesDataSet.DialPlanBuilderDataTable _dialPlanBuilderTable;
        #endregion

        #region Constructors
        public DialPlanBuilder(TurretFilesDataSet.DialPlanBuilderDataTable dialPlanBuilderTable)
        {
            _dialPlanBuilderTable = dialPlanBuilderTable;
        }
        #endregion

        public override void WriteAdditionalInfo(XmlWriter xmlWriter)
        {
            WriteElement(xmlWriter, _elementEntryIdPrefix, _valueDialPlanEntryIdPrefix);
            WriteElement(xmlWriter, _elementTitle, _valueDialPlanTitle);
            // LastChanged is the local time when Build runs, not when the builder was made.
            WriteElement(xmlWriter, _elementLastChanged, DateTime.Now);
        }

        public override IEnumerable<DataTable> DataTables
        {
            get
            {
                // Yielded lazily; the table is read during Build and must not be null then.
                yield return _dialPlanBuilderTable;
            }
        }

        public override string TransformationFile
        {
            get
            {
                return _xsltFileDialPlan;
            }
        }
    }
}
