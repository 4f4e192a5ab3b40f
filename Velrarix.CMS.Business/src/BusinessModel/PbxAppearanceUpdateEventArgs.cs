/*
 * Event data carrying the integer ID of a changed PBX appearance, fixed at construction and
 * read-only afterwards.
 */
using System;

namespace Velrarix.CMS.BusinessModel
{
    public class PbxAppearanceUpdateEventArgs : EventArgs
    {
        private int _appearanceId;

        public PbxAppearanceUpdateEventArgs(int appearanceId)
        {
            _appearanceId = appearanceId;
        }

        public int AppearanceId
        {
            get { return _appearanceId; }
        }
    }
}
