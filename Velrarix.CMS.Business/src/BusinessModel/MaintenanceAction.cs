/*
 * Gives typed access to a maintenance action row: its id, action type, action time and optional
 * XML payload. The action type is stored as an int column.
 */
using System;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Business.Properties;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.BusinessModel
{
    public class MaintenanceAction
    {
        MaintenanceActionDataSet.MaintenanceActionRow _RowData;

        public MaintenanceAction(MaintenanceActionDataSet.MaintenanceActionRow rowData)
        {
            _RowData = rowData;
        }
        
        public int Id
        {
            get { return _RowData.ID; }
            set { _RowData.ID = value; }
        }

        public MaintenanceActionType ActionType
        {
            // The int is cast without validation, so an unknown stored number becomes an unnamed
            // enum value.
            get { return (MaintenanceActionType)_RowData.Type; }
            set { _RowData.Type = (int)value; }
        }

        public DateTime ActionTime
        {
            get { return _RowData.ActionTime; }
            set { _RowData.ActionTime = value; }
        }

        public string XmlData
        {
            // Null maps both ways: a null column reads as null, and assigning null clears the
            // column.
            get { return _RowData.IsXMLDataNull() ? null : _RowData.XMLData; }
            set 
            { 
                if (value == null)
                    _RowData.SetXMLDataNull();
                else
                    _RowData.XMLData = value; 
            }
        }
    }
}
