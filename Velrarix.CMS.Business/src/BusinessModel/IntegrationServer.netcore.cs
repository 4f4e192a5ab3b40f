/*
 * Exposes one integration server data row as typed properties that read and write the wrapped row
 * directly; LastContacted can only be read.
 */
using System;
using Velrarix.CMS.Business.DataAccess.IntegrationServerDataSetTableAdapters;
using Velrarix.CMS.Business.DataAccess;

namespace Velrarix.CMS.BusinessModel
{
    public class IntegrationServer
    {
        private IntegrationServerDataSet.IntegrationServerRow _RowData;

        /// <summary>
        /// The row is held as passed in, so a null row makes every property access throw.
        /// </summary>
        public IntegrationServer(IntegrationServerDataSet.IntegrationServerRow rowData)
        {
            _RowData = rowData;
        }

        #region Properties
        public int Id
        {
            get
            { return _RowData.ID; }
            set
            { _RowData.ID = value; }
        }

        public string PCName
        {
            get
            { return _RowData.PCName; }
            set
            { _RowData.PCName = value; }
        }

        public int PollingInterval
        {
            get
            { return _RowData.PollingInterval; }
            set
            { _RowData.PollingInterval = value; }
        }

        /// <summary>
        /// A null column is returned as DateTime.MinValue instead of reaching the typed row
        /// accessor, so callers must treat MinValue as no recorded contact.
        /// </summary>
        public DateTime LastContacted
        {
            get
            {
                if (_RowData.IsLastContactedNull())
                {
                    return DateTime.MinValue;
                }
                return _RowData.LastContacted;
            }
        }
        #endregion

    }
}
