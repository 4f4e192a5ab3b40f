/*
 * Data for one key passed to Screen.UpdateKeyEntries. UIKeyIndex chooses the on-screen key, and a
 * KeyIndex above 79 marks it unavailable.
 */
using Velrarix.CMS.BusinessModel;

namespace Velrarix.CMS.Web.Controls.TurretLayout
{
    public class iD808KeyEntryInfo
    {
        public KeyEntryType Type = KeyEntryType.Unassigned;
        public short UIKeyIndex;
        public short KeyIndex;

        public string Label = string.Empty;
        public KeyStyle Style;
        public bool IsPaginating;
        public bool IsLocked;
        public bool IsPagingSpeaker;
    }
}
