/*
 * Two event-data types for page changes. Each shares one integer ID field that holds either a user
 * ID or a policy ID, depending on PolicyUpdate. An accessor for the wrong kind throws
 * BadLogicException, so readers must check PolicyUpdate first.
 */
using System;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.BusinessModel
{
    internal class SpeakerPageUpdateEventArgs : EventArgs
    {
        public readonly bool PolicyUpdate;
        public readonly int PageNumber;
        public readonly string PageName;

        // These properties are only valid if the event corresponds to the right kind
        private readonly int _id;
        /// <summary>
        /// id is a policy ID when policyUpdate is true and a user ID otherwise; the constructor
        /// stores it without checks.
        /// </summary>
        public SpeakerPageUpdateEventArgs(bool policyUpdate, int id, int pageNumber, string pageName)
        {
            this.PolicyUpdate = policyUpdate;
            _id = id;
            this.PageNumber = pageNumber;
            this.PageName = pageName;
        }
        public int UserId
        {
            // Example: built with policyUpdate false and id 7, UserId returns 7 and PolicyId
            // throws.
            get { if(this.PolicyUpdate) throw new BadLogicException("UserId not valid for policy updates"); else return _id; }
        }
        public int PolicyId
        {
            get { if (!this.PolicyUpdate) throw new BadLogicException("PolicyId not valid for non-policy updates"); else return _id; }
        }
    }

    public class PageUpdateEventArgs : EventArgs
    {
        public readonly bool PolicyUpdate;
        public readonly string Tag;
        public readonly string Value;


        // The following might have values, depending on whether it's a policy update or a user update
        private readonly int _id;
        private readonly Nullable<int> _pageNumber;
        public PageUpdateEventArgs(bool policyUpdate, int id, Nullable<int> pageNumber, string tag, string value)
        {
            this.PolicyUpdate = policyUpdate;
            _id = id;
            _pageNumber = pageNumber;
            this.Tag = tag;
            this.Value = value;
        }

        public int UserId
        {
            get { if (this.PolicyUpdate) throw new BadLogicException("UserId not valid for policy updates"); else return _id; }
        }
        public int PageNumber
        {
            // Casting a null _pageNumber throws InvalidOperationException, so a user update built
            // with a null page number fails here rather than in the constructor.
            get { if (this.PolicyUpdate) throw new BadLogicException("PageNumber not valid for policy updates"); else return (int)_pageNumber; }
        }
        public int PolicyId
        {
            get { if (!this.PolicyUpdate) throw new BadLogicException("PolicyId not valid for non-policy updates"); else return _id; }
        }

    }

}
