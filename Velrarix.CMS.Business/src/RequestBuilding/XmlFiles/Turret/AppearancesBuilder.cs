/*
 * Builds the Turret appearances file. Its header gives entry id prefix "a", the title, the user
 * id, the next id and a LastChanged time taken when Build runs. The appearance table follows, and
 * Appearances.xslt from the Turret location transforms the whole.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Data;

namespace Velrarix.CMS.RequestBuilding.XmlFiles.Turret
{
    internal class AppearancesBuilder : TurretFileBuilder
    {
        #region Constants
        private const string _elementEntryIdPrefix = "EntryIdPrefix";
        private const string _elementTitle = "Title";
        private const string _elementUserId = "UserId";
        private const string _elementNextId = "NextId";
        private const string _elementLastChanged = "LastChanged";
        private const string _valueAppearancesEntryIdPrefix = "a";
        private const string _valueAppearancesTitle = "Appearances";
        private const string _xsltFileAppearances = "Appearances.xslt";
        #endregion

        #region Member Variables
        /// <summary>
        /// User id and next id are copied once at construction and written unchanged by each Build.
        /// </summary>
        private int _userId;
        private int _nextId;
        private DataTable _appearanceBuilderTable;
        #endregion

        #region Constructors
        public AppearancesBuilder(int userId, int nextId,
            DataTable appearanceBuilderTable)
        {
            _userId = userId;
            _nextId = nextId;
            _appearanceBuilderTable = appearanceBuilderTable;
        }
        #endregion

        public override void WriteAdditionalInfo(XmlWriter xmlWriter)
        {
            WriteElement(xmlWriter, _elementEntryIdPrefix, _valueAppearancesEntryIdPrefix);
            WriteElement(xmlWriter, _elementTitle, _valueAppearancesTitle);
            WriteElement(xmlWriter, _elementUserId, _userId);
            WriteElement(xmlWriter, _elementNextId, _nextId);
            // DateTime.Now is read here, so two builds of the same instance get different
            // LastChanged values.
            WriteElement(xmlWriter, _elementLastChanged, DateTime.Now);
        }

        public override IEnumerable<DataTable> DataTables
        {
            get
            {
                // The iterator runs only when Build enumerates it, so rows added to the table
                // after construction still appear; the table must not be null.
                yield return _appearanceBuilderTable;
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
