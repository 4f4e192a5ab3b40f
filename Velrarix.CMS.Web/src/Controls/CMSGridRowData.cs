/*
 * Wraps one grid row's list of key/value data items and exposes the record's ID, name and row
 * version by looking each one up through GetValue under key names set in the constructor. Missing
 * values fall back to "-1" or an empty string rather than null. Equality and hashing both rest on
 * the RecordID string, so two rows count as the same record when their IDs match.
 */
using System.Collections.Generic;

using Velrarix.CMS.BusinessModel;

namespace Velrarix.CMS.Web.Controls
{
    /// <summary>
    /// The CMSGridRowData class is just a wrapper around the CMSGridDataItem
    /// designed to make it easier to get the values that we pass around.
    /// </summary>
    [System.Serializable]
    public class CMSGridRowData
    {
        #region Constants

        // data key that contains the ID of the record.
        private string DataKeyName_ID = "ID";

        // data key that contains the name of the record.
        private string DataKeyName_Name = "Name";

        // data key that contains the Row Version of the record
        private string DataKeyName_RowVersion = "RowVersion";

        #endregion Constants

        #region Fields

        /// <summary>
        /// Holds the list passed to the constructor by reference, so later changes to that list
        /// show through every property.
        /// </summary>
        private List<CMSGridDataItem> _dataItems;

        #endregion Fields

        #region Properties

        public string RecordID
        {
            get
            {
                object value = GetValue(DataKeyName_ID);

                if (value == null)
                {
                    // A row without an ID item reports "-1" rather than null, so RecordIDAsInt,
                    // Equals and GetHashCode always have a string to work with.
                    return (-1).ToString();
                }
                else
                {
                    return value.ToString();
                }
            }
        }
        /// <summary>
        /// A missing ID gives -1, but an ID that is not a whole number, such as a GUID string,
        /// makes Convert.ToInt32 throw a FormatException.
        /// </summary>
        public int RecordIDAsInt => System.Convert.ToInt32(RecordID);

        public string RecordName
        {
            get
            {
                object value = GetValue(DataKeyName_Name);

                if (value == null)
                {
                    return string.Empty;
                }
                else
                {
                    return value.ToString();
                }
            }
        }

        public string RowVersion
        {
            get
            {
                object value = GetValue(DataKeyName_RowVersion);

                if (value == null)
                {
                    return string.Empty;
                }
                else
                {
                    // The stored value must be a byte array or the cast throws;
                    // BaseObject.ConvertRowVersionToString turns it into a string.
                    return BaseObject.ConvertRowVersionToString((byte[])value);
                }
            }
        }

        #endregion Properties

        #region Public Methods

        public CMSGridRowData(List<CMSGridDataItem> theDataItems, string theIDKey, string theNameKey, string theRowVersionKey)
        {
            _dataItems = theDataItems;
            // The supplied key names replace the defaults declared above, so each grid can use its
            // own column names.
            this.DataKeyName_ID = theIDKey;
            this.DataKeyName_Name = theNameKey;
            this.DataKeyName_RowVersion = theRowVersionKey;
        }

        public object GetValue(string dataKeyName)
        {
            // Linear scan with a case-sensitive string match; if two items share a key the first
            // one wins, and null comes back when none match.
            foreach (CMSGridDataItem item in _dataItems)
            {
                if (item.DataKeyName == dataKeyName)
                {
                    return item.DataKeyValue;
                }
            }
            return null;
        }

        public override int GetHashCode()
        {
            // Hashes the same RecordID string that Equals compares, keeping the two consistent.
            return RecordID.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            if (obj is CMSGridRowData)
            {
                // Two rows that both lack an ID each yield "-1" and so compare equal.
                if (this.RecordID.CompareTo(((CMSGridRowData)obj).RecordID) == 0)
                {
                    // defined as the same if the IDs are the same.
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                // Any object that is not a CMSGridRowData falls back to reference equality, which
                // is false here.
                return base.Equals(obj);
            }
        }

        #endregion Public Methods
    }
}
