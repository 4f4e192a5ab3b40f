/*
 * Exposes one integration action data row as typed properties. Every getter and setter reads or
 * writes the wrapped row directly, so each assignment changes that row at once.
 */
using System;
using Velrarix.CMS.Business.DataAccess.IntegrationActionDataSetTableAdapters;
using Velrarix.CMS.Business.DataAccess;

namespace Velrarix.CMS.BusinessModel
{
    public class IntegrationAction
    {
        private IntegrationActionDataSet.IntegrationActionRow _RowData;

        public IntegrationAction(IntegrationActionDataSet.IntegrationActionRow rowData)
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

        /// <summary>
        /// The stored integer is cast to and from the enum with no range check, so a column value
        /// with no matching member passes through unchanged.
        /// </summary>
        public IntegrationActionType ActionType
        {
            get
            { return (IntegrationActionType)_RowData.Type; }
            set
            { _RowData.Type = (int)value; }
        }

        public DateTime ActionTime
        {
            get
            { return _RowData.ActionTime; }
            set
            { _RowData.ActionTime = value; }
        }

        /// <summary>
        /// A database null is read as a null reference, and assigning null marks the column null
        /// rather than storing an empty string.
        /// </summary>
        public string XmlData
        {
            get
            {
                if (_RowData.IsXMLDataNull())
                {
                    return null;
                }
                return _RowData.XMLData;
            }
            set
            {
                if (value == null)
                {
                    _RowData.SetXMLDataNull();
                }
                else
                {
                    _RowData.XMLData = value;
                }
            }
        }

        #endregion

    }
}
