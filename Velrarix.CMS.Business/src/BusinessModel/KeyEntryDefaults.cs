/*
 * Wraps one KeyEntryDefaults row of the DirectoryKeySetupDataSet, giving a layout's default name,
 * style, line mode and alert number. Each property reads or writes its column on that row
 * directly, and the DataColumn attributes name the column each property maps to. Unlike the
 * setters of KeyEntry, these check no ranges and raise no update event.
 */
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Business;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.BusinessModel
{
    // Represents a layout's key entry default values
    public class KeyEntryDefaults : BaseObject
    {
        /// <summary>
        /// The row is held by reference, not copied, so each change is visible to any other code
        /// that holds the same row.
        /// </summary>
        DirectoryKeySetupDataSet.KeyEntryDefaultsRow _keDefaultsData;

        public KeyEntryDefaults(DirectoryKeySetupDataSet.KeyEntryDefaultsRow keDefaultsRow)
        {
            this._keDefaultsData = keDefaultsRow;
        }

        // -------------------- Properties and accessors --------------------
        public int Id
        {
            get
            {
                return this._keDefaultsData.ID;
            }
        }

        [DataColumn
            (typeof(DirectoryKeySetupDataSet.KeyEntryDefaultsDataTable),
            nameof(DirectoryKeySetupDataSet.KeyEntryDefaultsDataTable.NameColumn))]
        public string Name
        {
            get
            {
                return this._keDefaultsData.Name;
            }
            set
            {
                this._keDefaultsData.Name = value;
            }
        }

        [DataColumn
            (typeof(DirectoryKeySetupDataSet.KeyEntryDefaultsDataTable),
            nameof(DirectoryKeySetupDataSet.KeyEntryDefaultsDataTable.StyleColumn))]
        public KeyStyle Style
        {
            get
            {
                // The int column is cast to the enum unchecked, so a stored number outside the
                // KeyStyle values still comes back as that number.
                return (KeyStyle)this._keDefaultsData.Style;
            }
            set
            {
                this._keDefaultsData.Style = (int)value;
            }
        }

        [DataColumn
            (typeof(DirectoryKeySetupDataSet.KeyEntryDefaultsDataTable),
            nameof(DirectoryKeySetupDataSet.KeyEntryDefaultsDataTable.LineModeColumn))]
        public KeyLineMode LineMode
        {
            get
            {
                return (KeyLineMode)this._keDefaultsData.LineMode;
            }
            set
            {
                this._keDefaultsData.LineMode = (int)value;
            }
        }

        [DataColumn
            (typeof(DirectoryKeySetupDataSet.KeyEntryDefaultsDataTable),
            nameof(DirectoryKeySetupDataSet.KeyEntryDefaultsDataTable.AlertNumberColumn))]
        public short AlertNumber
        {
            get
            {
                return this._keDefaultsData.AlertNumber;
            }
            // Any short is stored as given; the 0 to 31 limit applies only in
            // KeyEntry.AlertNumber.
            set
            {
                this._keDefaultsData.AlertNumber = value;
            }
        }
    }
}
