/*
 * Builds the Turret personal directory file for one user. The header elements entry id prefix "p",
 * the title, the user id, the next id and LastChanged come before the typed entry table.
 * PersonalDirectory.xslt from the Turret location transforms the whole. The layout matches the
 * corporate directory file, with a user id added.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Data;

using Velrarix.CMS.Business.RequestBuilding.DataAccess;

namespace Velrarix.CMS.RequestBuilding.XmlFiles.Turret
{
    internal class PersonalDirectoryBuilder : TurretFileBuilder
    {
        #region Constants
        private const string _elementEntryIdPrefix = "EntryIdPrefix";
        private const string _elementTitle = "Title";
        private const string _elementUserId = "UserId";
        private const string _elementNextId = "NextId";
        private const string _elementLastChanged = "LastChanged";
        private const string _valuePersonalDirectoryEntryIdPrefix = "p";
        private const string _valuePersonalDirectoryTitle = "Personal directory";
        private const string _xsltFilePersonalDirectory = "PersonalDirectory.xslt";
        #endregion

        #region Member Variables
        /// <summary>
        /// Both ids are set once in the constructor and written by every build of this instance.
        /// </summary>
        private int _userId;
        private int _nextId;
        private TurretFilesDataSet.PersonalDirectoryBuilderEntriesDataTable _entryTable;
        #endregion

        #region Constructors
        public PersonalDirectoryBuilder(int userId, int nextId,
            TurretFilesDataSet.PersonalDirectoryBuilderEntriesDataTable entryTable)
        {
            _userId = userId;
            _nextId = nextId;
            _entryTable = entryTable;
        }
        #endregion

        public override void WriteAdditionalInfo(XmlWriter xmlWriter)
        {
            WriteElement(xmlWriter, _elementEntryIdPrefix, _valuePersonalDirectoryEntryIdPrefix);
            WriteElement(xmlWriter, _elementTitle, _valuePersonalDirectoryTitle);
            // UserId sits between the title and NextId, so the transform sees the same order as in
            // the appearances file.
            WriteElement(xmlWriter, _elementUserId, _userId);
            WriteElement(xmlWriter, _elementNextId, _nextId);
            WriteElement(xmlWriter, _elementLastChanged, DateTime.Now);
        }

        public override IEnumerable<DataTable> DataTables
        {
            get
            {
                // Lazy yield: the table is read during Build, so it must be filled and non-null by
                // then.
                yield return _entryTable;
            }
        }

        public override string TransformationFile
        {
            get
            {
                return _xsltFilePersonalDirectory;
            }
        }
    }
}
