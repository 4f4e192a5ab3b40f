/*
 * Wraps one comms action row as a typed object: each property reads or writes a column of the row
 * given to the constructor, and that row is the only state kept. Enum properties are stored as int
 * columns, and the nullable XML data and CMS server id map C# null to the column's database null.
 */
using System;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Common.Comms;

namespace Velrarix.CMS.BusinessModel
{
    public class CommsAction
    {
        /// <summary>
        /// Every property goes through this row, so it must be non-null before any member is used.
        /// </summary>
        private CommsActionDataSet.CommsActionRow _RowData;

        public CommsAction(CommsActionDataSet.CommsActionRow rowData)
        {
            _RowData = rowData;
        }

        public int Id
        {
            get
            {
                return _RowData.ID;
            }
            set
            {
                _RowData.ID = value;
            }
        }

        public CommsActionType ActionType
        {
            get
            {
                // The int column is cast straight to the enum, so a stored number with no matching
                // member comes back as that number rather than failing.
                return (CommsActionType)_RowData.Type;
            }
            set
            {
                _RowData.Type = (int)value;
            }
        }

        public DateTime ActionTime
        {
            get
            {
                return _RowData.ActionTime;
            }
            set
            {
                _RowData.ActionTime = value;
            }
        }

        public string XmlData
        {
            get
            {
                // Checking for database null first returns null instead of letting the typed row
                // throw on a null column.
                return _RowData.IsXMLDataNull() ? null : _RowData.XMLData;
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

        public int? CMSServerID
        {
            get
            {
                return _RowData.IsCMSServerIDNull() ? null : (int?)_RowData.CMSServerID;
            }
            set
            {
                if (value == null)
                {
                    _RowData.SetCMSServerIDNull();
                }
                else
                {
                    // In this branch value is known to hold a number, so the cast just unwraps it.
                    _RowData.CMSServerID = (int)value;
                }
            }
        }

        public CommsActionStatus Status
        {
            get
            {
                return (CommsActionStatus)_RowData.Status;
            }
            set
            {
                // Writes only on change, so assigning the current status does not touch the row.
                if (Status != value)
                {
                    _RowData.Status = (int)value;
                }
            }
        }

        /// <summary>
        /// Get last action time
        /// </summary>
        public DateTime LastActionTime
        {
            get
            {
                // Reads the same column as ActionTime.
                return _RowData.ActionTime;
            }
        }
    }
}
