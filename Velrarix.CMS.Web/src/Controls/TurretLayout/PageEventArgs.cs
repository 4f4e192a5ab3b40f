/*
 * Holds a page number and an optional sub page number for key page events.
 */
namespace Velrarix.CMS.Web.Controls.TurretLayout
{
    using Velrarix.CMS.BusinessModel;
    using Velrarix.CMS.Common;

    /// <summary>
    /// Identifies a key page and, optionally, a sub page.
    /// </summary>
    public class PageEventArgs
    {
        public const short kSubPage_NotUsed = -1;

        /// <summary>
        /// Leaving subPageNumber out stores kSubPage_NotUsed (-1), so new PageEventArgs(3) means
        /// page 3 with no sub page. Both numbers can be changed later through their setters.
        /// </summary>
        public PageEventArgs(short pageNumber, short subPageNumber = kSubPage_NotUsed)
        {
            _pageNumber = pageNumber;
            _subPageNumber = subPageNumber;
        }

        private short _pageNumber;
        public short PageNumber
        {
            get { return _pageNumber; }
            set { _pageNumber = value; }
        }

        private short _subPageNumber;
        public short SubPageNumber
        {
            get { return _subPageNumber; }
            set { _subPageNumber = value; }
        }
    }
}
