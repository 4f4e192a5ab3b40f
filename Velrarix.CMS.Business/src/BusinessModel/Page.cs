/*
 * Represents one directory key page owned by a user and wraps its data row. Changing the name or
 * the read-only flag updates the row first and then raises KeyPageUpdate with a tag and a string
 * value. Static helpers return default values and check page numbers against the KeyEntry limits.
 * Two pages are equal when both the page number and the user id match.
 */
using System;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Business.Properties;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.BusinessModel
{
    public class Page : BaseObject,IKeyPageUpdater, IPage
    {
        DirectoryKeySetupDataSet.PageRow _data;

        public Page(DirectoryKeySetupDataSet.PageRow data)
        {
            _data = data;
        }

        public DirectoryKeySetupDataSet.PageRow Data
        {
            get { return _data; }
        }

        public string RowVersion
        {
            get { return _data.IsrvNull() ? string.Empty : ConvertRowVersionToString(_data.rv); }
        }

        #region - Dataset Properties -

        [DataColumn(typeof(DirectoryKeySetupDataSet.PageDataTable), nameof(DirectoryKeySetupDataSet.PageDataTable.PageNameColumn))]
        public string PageName
        {
            get { return _data.PageName; }
            set
            {
                if (this.PageName != value)
                {
                    // Validation happens only after a change is detected, so re-assigning the
                    // current name never throws. An empty or null new name throws before the row
                    // is touched.
                    if (value == null || value.Length == 0)
                        throw new BadLogicException("Invalid page name");

                    _data.PageName = value;
                    // The event is raised after the row is updated, so handlers reading PageName
                    // see the new value.
                    OnPageUpdate("TITLE", value);
                }
            }
        }

        [DataColumn(typeof(DirectoryKeySetupDataSet.PageDataTable), nameof(DirectoryKeySetupDataSet.PageDataTable.PageNumberColumn))]
        public short PageNumber
        {
            get { return _data.PageNumber; }
        }

        [DataColumn(typeof(DirectoryKeySetupDataSet.PageDataTable), nameof(DirectoryKeySetupDataSet.PageDataTable.ReadOnlyColumn))]
        public bool ReadOnly
        {
            get { return _data.ReadOnly; }
            set
            {
                if (this.ReadOnly != value)
                {
                    _data.ReadOnly = value;
                    // The TrueFalseBool conversion supplies the string form the event needs.
                    OnPageUpdate("READONLY", (TrueFalseBool)value);
                }
            }
        }

        public bool AllowAlertEditing
        {
            // Not stored in the row: this always returns the static default, which is false.
            get { return GetDefaultAllowAlertEditing(); }
        }

        [DataColumn(typeof(DirectoryKeySetupDataSet.PageDataTable), nameof(DirectoryKeySetupDataSet.PageDataTable.UserIDColumn))]
        public int UserID
        {
            get { return _data.UserID; }
        }

        #endregion

        #region - IPage members -

        public int? PolicyId
        {
            get
            {
                // Pages carry no policy, so this is always null.
                return null;
            }
        }

        #endregion

        static public string GetDefaultPageName(int pageNumber)
        {
            // The resource string is formatted with the page number.
            return string.Format(Resources.DefaultPageName, pageNumber);
        }

        static public bool GetDefaultReadOnly()
        {
            return false;
        }

        static public bool GetDefaultAllowAlertEditing()
        {
            return false;
        }

        static public void EnsureValidPage(short pageNumber)
        {
            // Both limits are inclusive. Anything below kFirstPage or above kMaxKeyPage throws.
            if (pageNumber < KeyEntry.kFirstPage || pageNumber > KeyEntry.kMaxKeyPage)
                throw new BadLogicException(string.Format("Invalid page number {0} in EnsureValidPage ", pageNumber));
        }

        static public bool IsVirtualPageNumber(short pageNumber)
        {
             // Any page number at or above kFirstVirtualKeyPage counts as virtual.
             return pageNumber >= KeyEntry.kFirstVirtualKeyPage;
        }

        public event EventHandler<PageUpdateEventArgs> KeyPageUpdate;

        void OnPageUpdate(string tag, string value)
        {
            if (this.KeyPageUpdate != null)
            {
                // UserID and PageNumber tell handlers which page changed. With no subscriber,
                // nothing is raised.
                PageUpdateEventArgs args = new PageUpdateEventArgs(false, this.UserID, this.PageNumber, tag, value);
                KeyPageUpdate(this, args);
            }
        }

        #region - IEquatable members -

        public override bool Equals(object obj)
        {
            return this.Equals(obj as Page);
        }

        public bool Equals(Page other)
        {
            return other != null && this.PageNumber == other.PageNumber && this.UserID == other.UserID;
        }

        public override int GetHashCode()
        {
            // Equal pages always get equal hashes, but XOR can collide. Page 3 of user 5 and page
            // 5 of user 3 both hash to 6.
            return this.PageNumber ^ this.UserID;
        }

        #endregion
    }
}
