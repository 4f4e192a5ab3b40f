/*
 * Gives a soft group talk key a fixed label built from the wrapped key entry's shortcut; the
 * constructor computes it once and GetLabel returns it.
 */
using Velrarix.CMS.Business.Properties;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.BusinessModel
{
    internal class SoftGroupTalkKeyEntry : KeyEntry
    {
        private string _softGroupTalkKeyLabel;

        public SoftGroupTalkKeyEntry(KeyEntry keyEntry, bool groupButtonGangingEnabled)
            : base(keyEntry.KeyEntryRow, keyEntry.KeyPositions)
        {
            // With ganging and shortcut 4, collapsedIndex is 5 and the ganged format gets 3 and 5.
            // Shortcuts 0 and 1 always use the default format.
            int collapsedIndex = keyEntry.Shortcut + 1;
            if (groupButtonGangingEnabled && collapsedIndex > 2)
                _softGroupTalkKeyLabel = string.Format(Velrarix.CMS.Business.Properties.Resources.SoftGroupTalkLabelForGangedGroup, collapsedIndex - 2, collapsedIndex);
            else
                _softGroupTalkKeyLabel = string.Format(Velrarix.CMS.Business.Properties.Resources.DefaultSoftGroupTalkLabel, collapsedIndex);
        }

        public override string GetLabel()
        {
            return _softGroupTalkKeyLabel;
        }
    }
}
