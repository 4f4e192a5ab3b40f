/*
 * Wraps a maintenance server row with its PC name and polling interval, plus a read-only last
 * contact time.
 */
using System;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Business.Properties;

namespace Velrarix.CMS.BusinessModel
{
    public class MaintenanceServer
    {
        MaintenanceServerDataSet.MaintenanceServerRow _RowData;

        public MaintenanceServer(MaintenanceServerDataSet.MaintenanceServerRow rowData)
        {
            _RowData = rowData;
        }

        public int Id
        {
            get { return _RowData.ID; }
            set { _RowData.ID = value; }
        }

        public string PCName
        {
            get { return _RowData.PCName; }
            set { _RowData.PCName = value; }
        }

        public int PollingInterval
        {
            get { return _RowData.PollingInterval; }
            set { _RowData.PollingInterval = value; }
        }

        public DateTime LastContacted
        {
            // A null column is reported as DateTime.MinValue, so callers can check against
            // MinValue to detect a server that has never been contacted.
            get { return _RowData.IsLastContactedNull() ? DateTime.MinValue : _RowData.LastContacted; }
        }
    }
}
