/*
 * Builds the Turret call register file. Its header holds the title, the user id, LastChanged and
 * three next-id counters for missed, received and placed entries. The entry table follows, and
 * CallRegister.xslt from the Turret location transforms the whole. No EntryIdPrefix element is
 * written.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Data;
using Velrarix.CMS.RequestBuilding;
using Velrarix.CMS.Business.RequestBuilding.DataAccess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.RequestBuilding.XmlFiles.Turret
{
    internal class CallRegisterBuilder : TurretFileBuilder
    {
        #region Constants

        private const string _elementEntryIdPrefix = "EntryIdPrefix";
        private const string _elementTitle = "Title";
        private const string _elementUserId = "UserId";
        private const string _elementLastChanged = "LastChanged";
        private const string _nextMissedIdTag = "NextMissedId";
        private const string _nextReceivedIdTag = "NextReceivedId";
        private const string _nextPlacedIdTag = "NextPlacedId";
        private const string _valueCallRegisterTitle = "Call register";
        private const string _xsltFileCallRegister = "CallRegister.xslt";
        #endregion

        #region Member Variables
        private int _userId;
        private TurretFilesDataSet.CallRegisterBuilderDataTable _entryTable;
        private int _nextMissedId;
        private int _nextReceivedId;
        private int _nextPlacedId;
        #endregion

        #region Constructors
        /// <summary>
        /// The me, re and pe arguments map in that order to the missed, received and placed
        /// counters; swapping two of them would swap their values in the output.
        /// </summary>
        public CallRegisterBuilder(int userId, int meNextId, int reNextId, int peNextId,
            TurretFilesDataSet.CallRegisterBuilderDataTable entryTable)
        {
            _userId = userId;
            _entryTable = entryTable;
            _nextMissedId = meNextId;
            _nextReceivedId = reNextId;
            _nextPlacedId = peNextId;
        }
        #endregion

        public override void WriteAdditionalInfo(XmlWriter xmlWriter)
        {
            WriteElement(xmlWriter, _elementTitle, _valueCallRegisterTitle);
            WriteElement(xmlWriter, _elementUserId, _userId);
            WriteElement(xmlWriter, _elementLastChanged, DateTime.Now);
            // The counters are turned into strings first, so they go through the string overload;
            // for example 7 is written as 7 either way.
            WriteElement(xmlWriter, _nextMissedIdTag, _nextMissedId.ToString());
            WriteElement(xmlWriter, _nextReceivedIdTag, _nextReceivedId.ToString());
            WriteElement(xmlWriter, _nextPlacedIdTag, _nextPlacedId.ToString());
        }

        public override IEnumerable<DataTable> DataTables
        {
            get
            {
                // Returns the typed call register table, which Build needs to be non-null.
                yield return _entryTable;
            }
        }

        public override string TransformationFile
        {
            get
            {
                return _xsltFileCallRegister;
            }
        }
    }
}
