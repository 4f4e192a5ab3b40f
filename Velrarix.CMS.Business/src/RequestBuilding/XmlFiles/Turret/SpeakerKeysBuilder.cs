/*
 * Builds the Turret speaker keys file from the typed speaker key table, with only a LastChanged
 * header, transformed by SpeakerKeys.xslt from the Turret location.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Data;

using Velrarix.CMS.Business.RequestBuilding.DataAccess;

namespace Velrarix.CMS.RequestBuilding.XmlFiles.Turret
{
    internal class SpeakerKeysBuilder : TurretFileBuilder
    {
        #region Constants
        private const string _elementLastChanged = "LastChanged";
        private const string _xsltFile = "SpeakerKeys.xslt";
        #endregion

        #region Member Variables
        private TurretFilesDataSet.SpeakerKeyBuilderDataTable _speakerKeyBuilderTable;
        #endregion

        #region Constructors
        public SpeakerKeysBuilder(TurretFilesDataSet.SpeakerKeyBuilderDataTable speakerKeyBuilderTable)
        {
            _speakerKeyBuilderTable = speakerKeyBuilderTable;
        }
        #endregion

        public override void WriteAdditionalInfo(XmlWriter xmlWriter)
        {
            // The stamp is taken when Build runs, so the same builder can be kept and rebuilt to
            // get a fresh time.
            WriteElement(xmlWriter, _elementLastChanged, DateTime.Now);
        }

        public override IEnumerable<DataTable> DataTables
        {
            get
            {
                // Read during Build; a null table fails in WriteXml.
                yield return _speakerKeyBuilderTable;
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
