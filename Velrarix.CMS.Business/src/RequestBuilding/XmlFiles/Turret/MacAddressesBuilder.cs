using System;
using System.Collections.Generic;
using System.Xml;
using System.Data;

namespace Velrarix.CMS.RequestBuilding.XmlFiles.Turret
{
    /// <summary>
    /// MAC address file for an iCB. The header is only LastChanged, and the table goes through
    /// MacAddresses.xslt from the turret location.
    /// </summary>
    internal class MacAddressesBuilder : TurretFileBuilder
    {
        private DataTable _dataTable;

        public MacAddressesBuilder(DataTable macAddressesBuilderTable)
        {
            _dataTable = macAddressesBuilderTable;
        }

        public override void WriteAdditionalInfo(XmlWriter xmlWriter)
        {
            WriteElement(xmlWriter, "LastChanged", DateTime.Now);
        }

        public override IEnumerable<DataTable> DataTables
        {
            get
            {
                yield return _dataTable;
            }
        }

        public override string TransformationFile
        {
            get { return "MacAddresses.xslt"; }
        }
    }
}
