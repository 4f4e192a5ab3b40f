/*
 * A dual-value list whose item values are "pbxId,useIP6Address", the second part being bool text
 * such as True or False. Its no-selection value ends in ",False", so reading UseIP6Address on that
 * item yields false rather than throwing.
 */
using Velrarix.CMS.Common;
using Velrarix.CMS.BusinessModel;

namespace Velrarix.CMS.Web.Controls
{
    public class PBXAddressDropDownList : CMSDualValueDropDownList
    {
        public bool UseIP6Address
        {
            get
            {
                // Index 1 holds the bool text; an empty part throws InvalidSelectionException
                // before bool.Parse.
                string pbxUseIP6Address = GetSubValueFromItemValue(SelectedValue, 1);
                if (pbxUseIP6Address == string.Empty)
                {
                    throw new InvalidSelectionException();
                }

                return bool.Parse(pbxUseIP6Address);
            }
        }

        protected override string NoSelectionItemValue_Default
        {
            get
            {
                return string.Format("{0},False", Resources.iManager.Default_NoSelectionValue);
            }
        }

        public void SetPbxParams(int? pbxId, bool useIP6Address)
        {
            // A null id selects the no-selection item instead of building a value.
            if (!pbxId.HasValue)
            {
                SetSelectedItemToNoSelectionItem();
                return;
            }

            // bool formats as True or False, so (8, true) sets "8,True", which bool.Parse reads
            // back.
            SelectedValue = string.Format("{0},{1}", pbxId.Value, useIP6Address);
        }
    }
}
