/*
 * Business wrapper over one row that links a directory key entry to a PBX appearance and an
 * appearance number. Changing the appearance id or the number to a different value writes the row
 * and then calls the inherited OnLinkEntryUpdate with the key entry id. The key entry id itself is
 * written without any notification. Two links are equal, and hash alike, exactly when their key
 * entry ids match.
 */
using System.Data;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Business.Api.Attributes;

namespace Velrarix.CMS.BusinessModel
{
    public class PBXAppKeyEntry_Link : KeyLinkEntry
    {
        /// <summary>
        /// Both defaults are zero.
        /// </summary>
        public const int kDefaultAppearanceId = 0;
        public const int kDefaultAppearanceNo = 0;


        #region Member Variables
        

        DirectoryKeySetupDataSet.PBXAppKeyEntry_LinkRow _data;

        #endregion

        #region Constructors

        public PBXAppKeyEntry_Link(DirectoryKeySetupDataSet.PBXAppKeyEntry_LinkRow data)
        {
            _data = data;
        }
        #endregion

        #region Properties
        public override string RowVersion
        {
            // A database-null row version reads as an empty string instead of throwing.
            get { return _data.IsrvNull() ? string.Empty : ConvertRowVersionToString(_data.rv); }
        }
        [DataColumn(typeof(DirectoryKeySetupDataSet.PBXAppKeyEntry_LinkDataTable), "KeyEntryIDColumn")]
        public int KeyEntryID
        {
            get { return _data.KeyEntryID; }

            set
            {
                _data.KeyEntryID = value;
            }
        }

        [DataColumn(typeof(DirectoryKeySetupDataSet.PBXAppKeyEntry_LinkDataTable), "PBXAppearanceIDColumn")]
        public int PBXAppearanceID
        {
            get { return _data.PBXAppearanceID; }

            set
            {
                // Re-assigning the current id writes nothing and raises no update.
                if (this.PBXAppearanceID != value)
                {
                    _data.PBXAppearanceID = value;
                    // Notification happens after the row is written, so handlers reading this link
                    // see the new value.
                    OnLinkEntryUpdate(this.KeyEntryID);
                }
            }
        }

        [DataColumn(typeof(DirectoryKeySetupDataSet.PBXAppKeyEntry_LinkDataTable), "AppearanceNoColumn")]
        public short AppearanceNo
        {
            get { return _data.AppearanceNo; }

            set
            {
                if (this.AppearanceNo != value)
                {
                    _data.AppearanceNo = value;
                    // Passes KeyEntryID, not the appearance number, to the update call.
                    OnLinkEntryUpdate(this.KeyEntryID);
                }
            }
        }

        #endregion

        #region Equality overrides

        public override bool Equals(object obj)
        {
            // A non-link argument becomes null through as, and the typed overload then returns
            // false.
            return Equals(obj as PBXAppKeyEntry_Link);
        }

        public bool Equals(PBXAppKeyEntry_Link other)
        {
            return other != null &&
                this.KeyEntryID == other.KeyEntryID;
        }

        /// <summary>
        /// Hashing on KeyEntryID alone keeps the hash consistent with Equals, which compares only
        /// that id.
        /// </summary>
        public override int GetHashCode()
        {
            return this.KeyEntryID;
        }

        #endregion
    }
}
