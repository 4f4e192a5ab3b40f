/*
 * Builds the Turret voice recording file. A header of entry id prefix "v" and LastChanged comes
 * before the voice recording table, and VoiceRecording.xslt from the Turret location transforms
 * the result. Unlike the directory and appearances builders, it writes no title.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Data;

using Velrarix.CMS.Business.RequestBuilding.DataAccess;

namespace Velrarix.CMS.RequestBuilding.XmlFiles.Turret
{
    internal class VoiceRecordingBuilder : TurretFileBuilder
    {
        #region Constants
        private const string _elementEntryIdPrefix = "EntryIdPrefix";
        private const string _elementLastChanged = "LastChanged";
        private const string _valueEntryIdPrefix = "v";
        private const string _xsltFile = "VoiceRecording.xslt";
        #endregion

        #region Member Variables
        private TurretFilesDataSet.VoiceRecordingBuilderDataTable _voiceRecordingBuilderTable;
        #endregion

        #region Constructors
        public VoiceRecordingBuilder(TurretFilesDataSet.VoiceRecordingBuilderDataTable voiceRecordingBuilderTable)
        {
            _voiceRecordingBuilderTable = voiceRecordingBuilderTable;
        }
        #endregion

        public override void WriteAdditionalInfo(XmlWriter xmlWriter)
        {
            // The prefix is written before LastChanged, as in the other builders that carry one.
            WriteElement(xmlWriter, _elementEntryIdPrefix, _valueEntryIdPrefix);
            WriteElement(xmlWriter, _elementLastChanged, DateTime.Now);
        }

        public override IEnumerable<DataTable> DataTables
        {
            get
            {
                // Yielded when Build enumerates; the table must be non-null then.
                yield return _voiceRecordingBuilderTable;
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
