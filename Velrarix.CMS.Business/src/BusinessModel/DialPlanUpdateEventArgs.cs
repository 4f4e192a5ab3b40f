/*
 * Event data carrying the integer ID of a changed dial plan, set at construction and read-only
 * afterwards.
 */
using System;

namespace Velrarix.CMS.BusinessModel
{
    public class DialPlanUpdateEventArgs:EventArgs
    {
        private int _dialPlanId;

        public DialPlanUpdateEventArgs(int dialPlanId)
        {
            _dialPlanId = dialPlanId;
        }

        public int DialPlanId
        {
            get { return _dialPlanId; }
        }

    }

}
