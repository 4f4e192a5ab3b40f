/*
 * Internal event data carrying one readonly user ID, set at construction.
 */
using System;

namespace Velrarix.CMS.BusinessModel
{
    internal class SpeedDialUpdateEventArgs : EventArgs
    {
        public readonly int UserId;

        public SpeedDialUpdateEventArgs(int userId)
        {
            this.UserId = userId;
        }
    }
}
