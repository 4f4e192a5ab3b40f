using System;
using System.Data;
using Velrarix.CMS.Business.DataAccess;

namespace Velrarix.CMS.Business.RequestBuilding.DataAccess
{
    public partial class iCBFilesDataSet : DataSet
    {
        public iCBFilesDataSet()
        {
            DataSetName = "iCBFilesDataSet";
            Tables.Add(new MacAddressesBuilderDataTable());
        }

        public MacAddressesBuilderDataTable MacAddressesBuilder => (MacAddressesBuilderDataTable)Tables["MacAddressesBuilder"];

        public partial class MacAddressesBuilderDataTable : TypedTableBase<MacAddressesBuilderRow>
        {
            public MacAddressesBuilderDataTable()
            {
                TableName = "MacAddressesBuilder";
            }

            protected override DataTable CreateInstance() => new MacAddressesBuilderDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new MacAddressesBuilderRow(builder);
            protected override Type GetRowType() => typeof(MacAddressesBuilderRow);
        }

        public partial class MacAddressesBuilderRow : TypedRowBase
        {
            internal MacAddressesBuilderRow(DataRowBuilder builder) : base(builder)
            {
            }

        }
    }
}

namespace Velrarix.CMS.Business.RequestBuilding.DataAccess.iCBFilesDataSetTableAdapters
{
    public partial class MacAddressesBuilderTableAdapter : TableAdapterBase<iCBFilesDataSet.MacAddressesBuilderDataTable>
    {
        protected override string TableName => "MacAddressesBuilder";

        public virtual iCBFilesDataSet.MacAddressesBuilderDataTable GetDataByiCB(int CloudBaseServerID) => GetDataBy("MacAddressesBuilderSelectByiCB", "@CloudBaseServerID", CloudBaseServerID);
    }
}
