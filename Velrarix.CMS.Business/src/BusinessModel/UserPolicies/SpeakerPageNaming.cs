/*
 * Presents one speaker page naming row, which holds four name columns, as four page objects that
 * can be looked up by number. SpeakerPageNaming builds SpeakerPage views numbered 1 to 4 over the
 * same row. Each view maps its number to one of the Page1Name to Page4Name columns, writes the row
 * only on change and raises SpeakerPageUpdate with the row ID, page number and new name.
 * Subscribing through SpeakerPageNaming attaches the handler to all four pages. SpeakerPageParams
 * implements the same ISpeakerPage contract for a name held in memory, with no row, no row version
 * and no events.
 */
using System;
using System.Collections.Generic;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Business.Api.Attributes;

namespace Velrarix.CMS.BusinessModel.UserPolicies
{
    /// <summary>
    /// A view of one page slot on a shared row; it holds only its number and the row, so all four
    /// instances write into the same record.
    /// </summary>
    class SpeakerPage : ISpeakerPage, ISpeakerPageUpdater
    {
        #region Private Fields

        private Int32 _number;
        private UserPoliciesDataSet.SpeakerPageNamingRow _row;

        #endregion

        #region Constructors

        public SpeakerPage(int number, UserPoliciesDataSet.SpeakerPageNamingRow row)
        {
            _number = number;
            _row = row;
        }

        #endregion

        #region ISpeakerPage Members

        int ISpeakerPage.PageNumber
        {
            get
            {
                return _number;
            }
        }

        string ISpeakerPage.Name
        {
            get
            {
                // The page number picks the column, so page 3 reads Page3Name. A number outside 1
                // to 4 falls past every branch to the exception.
                if (_number == 1)
                    return this.Page1Name;
                else if (_number == 2)
                    return this.Page2Name;
                else if (_number == 3)
                    return this.Page3Name;
                else if (_number == 4)
                    return this.Page4Name;
                throw new BadLogicException("Invalid Page number");
            }
            set
            {
                // Same mapping for writes: setting the name of page 2 goes through Page2Name, with
                // its change check and event.
                if (_number == 1)
                    this.Page1Name = value;
                else if (_number == 2)
                    this.Page2Name = value;
                else if (_number == 3)
                    this.Page3Name = value;
                else if (_number == 4)
                    this.Page4Name = value;
                else
                {
                    throw new BadLogicException("Invalid Page number");
                }
            }
        }

        string ISpeakerPage.RowVersion
        {
            get
            {
                return BaseObject.ConvertRowVersionToString(_row.rv);
            }
        }

        /// <summary>
        /// Always true here and always false in SpeakerPageParams, so code holding an ISpeakerPage
        /// can tell a row-backed page from a plain parameter.
        /// </summary>
        bool ISpeakerPage.IsPolicy
        {
            get
            {
                return true;
            }
        }

        #endregion

        #region Data Mapped Properties

        /// <summary>
        /// Private and called only from ISpeakerPage.Name when the page number is 1; the same holds
        /// for pages 2 to 4 below.
        /// </summary>
        private String Page1Name
        {
            get
            {
                return _row.Page1Name;
            }
            set
            {
                // Ordinal comparison; an unchanged name writes nothing and raises no event.
                if (this.Page1Name != value)
                {
                    _row.Page1Name = value;
                    OnSpeakerPageUpdate(value);
                }
            }
        }

        private String Page2Name
        {
            get
            {
                return _row.Page2Name;
            }
            set
            {
                if (this.Page2Name != value)
                {
                    _row.Page2Name = value;
                    OnSpeakerPageUpdate(value);
                }
            }
        }

        private String Page3Name
        {
            get
            {
                return _row.Page3Name;
            }
            set
            {
                if (this.Page3Name != value)
                {
                    _row.Page3Name = value;
                    OnSpeakerPageUpdate(value);
                }
            }
        }

        private String Page4Name
        {
            get
            {
                return _row.Page4Name;
            }
            set
            {
                if (this.Page4Name != value)
                {
                    _row.Page4Name = value;
                    OnSpeakerPageUpdate(value);
                }
            }
        }

        /// <summary>
        /// Backing event for this single page; the explicit interface event below is the only way
        /// to subscribe to it.
        /// </summary>
        private event EventHandler<SpeakerPageUpdateEventArgs> SpeakerPageUpdateEvent;
        event EventHandler<SpeakerPageUpdateEventArgs> ISpeakerPageUpdater.SpeakerPageUpdate
        {
            add { this.SpeakerPageUpdateEvent += value; }
            remove { this.SpeakerPageUpdateEvent -= value; }
        }

        #endregion

        #region OnSpeakerPageUpdate

        /// <summary>
        /// The arguments carry the constant true, the row ID, this page's number and the new name.
        /// The row ID is the same for all four pages, so only the page number tells a handler which
        /// column changed.
        /// </summary>
        private void OnSpeakerPageUpdate(String pageName)
        {
            if (this.SpeakerPageUpdateEvent != null)
            {
                SpeakerPageUpdateEventArgs speakerPageUpdateEventArgs = new SpeakerPageUpdateEventArgs(true, _row.ID, _number, pageName);
                this.SpeakerPageUpdateEvent(this, speakerPageUpdateEventArgs);
            }
        }

        #endregion
    }

    /// <summary>
    /// An ISpeakerPage with no backing row: PageNumber and Name are whatever the constructor
    /// received, and the Name setter stores a value without any check or event.
    /// </summary>
    public class SpeakerPageParams : ISpeakerPage
    {
        #region Private Fields

        private Int32 _number;
        private String _name;

        #endregion

        #region Constructors

        public SpeakerPageParams(int number, string name)
        {
            _number = number;
            _name = name;
        }

        #endregion

        #region ISpeakerPage Members

        int ISpeakerPage.PageNumber
        {
            get
            {
                return _number;
            }
        }

        string ISpeakerPage.Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }

        string ISpeakerPage.RowVersion
        {
            get
            {
                // There is no row and so no row version; callers get an empty string instead of a
                // converted rv value.
                return String.Empty;
            }
        }

        bool ISpeakerPage.IsPolicy
        {
            get
            {
                return false;
            }
        }

        #endregion
    }

    [ApiObjectModel]
    public class SpeakerPageNaming : ISpeakerPageUpdater
    {
        private UserPoliciesDataSet.SpeakerPageNamingRow _row;
        /// <summary>
        /// _speakerPages and _speakerPageUpdaters hold the same four SpeakerPage objects in the
        /// same order, typed once for lookup and once for event wiring.
        /// </summary>
        private List<ISpeakerPage> _speakerPages;
        private List<ISpeakerPageUpdater> _speakerPageUpdaters;

        public SpeakerPageNaming(UserPoliciesDataSet.SpeakerPageNamingRow row)
        {
            _row = row;
            _speakerPages = new List<ISpeakerPage>();
            _speakerPageUpdaters = new List<ISpeakerPageUpdater>();
            // Always creates exactly four pages, numbered 1 to 4, all sharing the one row passed
            // in.
            for (int i = 1; i <= 4; ++i)
            {
                SpeakerPage speakerPage = new SpeakerPage(i, row);
                _speakerPages.Add(speakerPage);
                _speakerPageUpdaters.Add(speakerPage);
            }
        }

        public Int32 ID
        {
            get
            {
                return _row.ID;
            }
        }

        #region Data Mapped Properties

        [ApiProperty(Name = "Id")]
        [ApiProperty(Name = "Id", ModelName = "SpeakerPageNamingListItem")]
        [DataColumn(typeof(UserPoliciesDataSet.SpeakerPageNamingDataTable), "GuidColumn")]
        public Guid Guid
        {
            get
            {
                return _row.Guid;
            }
        }

        [ApiProperty]
        [ApiProperty(ModelName = "SpeakerPageNamingListItem")]
        [DataColumn(typeof(UserPoliciesDataSet.SpeakerPageNamingDataTable), "NameColumn")]
        public String Name
        {
            get
            {
                return _row.Name;
            }
            internal set
            {
                if (this.Name != value)
                {
                    _row.Name = value;
                }
            }
        }

        [ApiProperty(DataAccessProperty = "Rv", IsRowVersion = true)]
        public string RowVersion
        {
            get
            {
                return BaseObject.ConvertRowVersionToString(_row.rv);
            }
        }

        #endregion

        #region Public Methods
        /// <summary>
        /// Linear search over the four pages that returns the first with a matching number; 2 gives
        /// the page that writes Page2Name. A number with no page, such as 0 or 5, throws
        /// BadLogicException.
        /// </summary>
        public ISpeakerPage GetSpeakerPage(int pageNumber)
        {
            foreach (var page in _speakerPages)
            {
                if (page.PageNumber == pageNumber)
                    return page;
            }
            throw new BadLogicException("Failed to get speaker page");
        }
 
        #endregion

        #region ISpeakerPageUpdater Members

        /// <summary>
        /// Fans the handler out to every page, so one subscription fires on a change to any of the
        /// four names, with that SpeakerPage as sender and not this object. Adding the same handler
        /// twice attaches it twice to each page.
        /// </summary>
        event EventHandler<SpeakerPageUpdateEventArgs> ISpeakerPageUpdater.SpeakerPageUpdate
        {
            add
            {
                foreach (ISpeakerPageUpdater updater in _speakerPageUpdaters)
                {
                    updater.SpeakerPageUpdate += value;
                }
            }
            // Removes the handler from each page in turn, undoing one add made through this event.
            remove
            {
                foreach (ISpeakerPageUpdater updater in _speakerPageUpdaters)
                {
                    updater.SpeakerPageUpdate -= value;
                }
            }
        }

        #endregion
    }
}
