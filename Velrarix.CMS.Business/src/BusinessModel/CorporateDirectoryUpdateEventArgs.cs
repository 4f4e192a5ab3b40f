/*
 * Event data naming the changed corporate directory by its integer ID, set once in the constructor
 * and exposed through a read-only property.
 */
using System;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.BusinessModel
{
    public class CorporateDirectoryUpdateEventArgs:EventArgs
    {
        private int _corporateDirectoryId;

        public CorporateDirectoryUpdateEventArgs(int corporateDirectoryId)
        {
            _corporateDirectoryId = corporateDirectoryId;
        }

        public int CorporateDirectoryId
        {
            get { return _corporateDirectoryId; }
        }

    }

}
