/*
 * Wraps one user's speaker page row and exposes its name and row version. Renaming writes the row
 * and raises a speaker page update through an event reachable only via the ISpeakerPageUpdater
 * interface. Equality and hashing use only the page number and user id, so two wrappers of
 * different rows for the same user and page compare equal.
 */
using System;
using static Velrarix.CMS.Business.DataAccess.DirectoryKeySetupDataSet;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.BusinessModel
{
    public class SpeakerPage : BaseObject, ISpeakerPageUpdater, ISpeakerPage
    {
        private SpeakerPageRow _data;

        public SpeakerPage(SpeakerPageRow data)
        {
            _data = data;
        }

        public SpeakerPageRow Data
        {
            get { return _data; }
        }

        public string RowVersion
        {
            get
            {
                // A null rv column gives an empty string without going through the conversion.
                if (_data.IsrvNull())
                    return string.Empty;
                else
                    return ConvertRowVersionToString(_data.rv);
            }
        }

        [DataColumn(typeof(SpeakerPageDataTable), nameof(SpeakerPageDataTable.NameColumn))]
        public string Name
        {
            get { return _data.Name; }
            set
            {
                if (Name != value)
                {
                    // A null or empty name is rejected with BadLogicException, but only when it
                    // differs from the current name.
                    if (value == null || value.Length == 0)
                        throw new BadLogicException("Invalid speaker page name");

                    _data.Name = value;
                    OnSpeakerPageUpdate(value);
                }
            }
        }

        [DataColumn(typeof(SpeakerPageDataTable), nameof(SpeakerPageDataTable.PageNumberColumn))]
        public int PageNumber
        {
            get { return _data.PageNumber; }
        }

        [DataColumn(typeof(SpeakerPageDataTable), nameof(SpeakerPageDataTable.UserIDColumn))]
        public int UserID
        {
            get { return _data.UserID; }
        }

        public bool IsPolicy
        {
            // Constant false for every instance of this class.
            get { return false; }
        }

        public static string GetDefaultSpeakerPageName(int pageNumber)
        {
            // The page number is inserted into the DefaultSpeakerPageName resource format.
            return String.Format(Velrarix.CMS.Business.Properties.Resources.DefaultSpeakerPageName, pageNumber);
        }

        /// <summary>
        /// Backing event for the explicitly implemented interface event, so subscribers must go
        /// through ISpeakerPageUpdater.
        /// </summary>
        event EventHandler<SpeakerPageUpdateEventArgs> SpeakerPageUpdateEvent;
        event EventHandler<SpeakerPageUpdateEventArgs> ISpeakerPageUpdater.SpeakerPageUpdate
        {
            add { SpeakerPageUpdateEvent += value; }
            remove { SpeakerPageUpdateEvent -= value; }
        }

        private void OnSpeakerPageUpdate(string pageName)
        {
            if (SpeakerPageUpdateEvent != null)
            {
                // The event args carry false first, then the user id, page number and new name.
                var args = new SpeakerPageUpdateEventArgs(false, UserID, PageNumber, pageName);
                SpeakerPageUpdateEvent(this, args);
            }
        }

        public override bool Equals(object obj)
        {
            return this.Equals(obj as SpeakerPage);
        }

        public bool Equals(SpeakerPage other)
        {
            return other == null ? false : (this.PageNumber == other.PageNumber && this.UserID == other.UserID);
        }

        public override int GetHashCode()
        {
            // XOR of page number and user id, which is consistent with Equals. Page 2 of user 7
            // hashes to 5, and so does page 7 of user 2.
            return this.PageNumber ^ this.UserID;
        }
    }
}
