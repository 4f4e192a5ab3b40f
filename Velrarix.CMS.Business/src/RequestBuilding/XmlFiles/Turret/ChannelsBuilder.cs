/*
 * Builds the Turret channels file. A header with entry id prefix "s", the Channels title, the next
 * id and LastChanged comes first, then the channel table, all transformed by Channels.xslt from
 * the Turret location. Unlike most Turret builders it takes a plain DataTable rather than a typed
 * one, and it writes no user id.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Data;

namespace Velrarix.CMS.RequestBuilding.XmlFiles.Turret
{
    internal class ChannelsBuilder : TurretFileBuilder
    {
        #region Constants
        private const string _elementEntryIdPrefix = "EntryIdPrefix";
        private const string _elementTitle = "Title";
        private const string _elementNextId = "NextId";
        private const string _elementLastChanged = "LastChanged";
        private const string _valueChannelsEntryIdPrefix = "s";
        private const string _valueChannelsTitle = "Channels";
        private const string _xsltFileChannels = "Channels.xslt";
        #endregion

        #region Member Variables
        /// <summary>
        /// Readonly, so the next id given at construction is the one every build writes.
        /// </summary>
        private readonly int _nextId;
        private DataTable _channelBuilderTable;
        #endregion

        #region Constructors
        public ChannelsBuilder(int nextId,
            DataTable channelBuilderTable)
        {
            _nextId = nextId;
            _channelBuilderTable = channelBuilderTable;
        }
        #endregion

        public override void WriteAdditionalInfo(XmlWriter xmlWriter)
        {
            WriteElement(xmlWriter, _elementEntryIdPrefix, _valueChannelsEntryIdPrefix);
            WriteElement(xmlWriter, _elementTitle, _valueChannelsTitle);
            WriteElement(xmlWriter, _elementNextId, _nextId);
            WriteElement(xmlWriter, _elementLastChanged, DateTime.Now);
        }

        public override IEnumerable<DataTable> DataTables
        {
            get
            {
                // Enumerated lazily by Build; a null table would make WriteXml fail there.
                yield return _channelBuilderTable;
            }
        }

        public override string TransformationFile
        {
            get
            {
                return _xsltFileChannels;
            }
        }
    }
}
