/*
 * A KeyEntry whose label is the UI description of its Shortcut read as a FunctionKeyType, computed
 * once at construction.
 */
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.BusinessModel
{
    internal class FunctionKeyEntry : KeyEntry
    {
        private string _functionKeyLabel;
       
        public FunctionKeyEntry(KeyEntry keyEntry)
            : base(keyEntry.KeyEntryRow, keyEntry.KeyPositions)
        {
            // The label is computed once; GetLabel returns this stored string and does not read
            // Shortcut again.
            _functionKeyLabel = UIDescriptionAttribute.GetString((FunctionKeyType)keyEntry.Shortcut);
        }

        public override string GetLabel()
        {
            return _functionKeyLabel;
        }
    }
}
