/*
 * Abstract drop-down list whose item values hold an id and a type joined by a comma, as in "12,3".
 * The constants give each part's position after splitting. SelectedId reads the id part of the
 * current value, returning -1 when the value is empty. Setting it selects the first item with a
 * matching id.
 */
using System;

namespace Velrarix.CMS.Web.Controls
{
    public abstract class CMSDualValueDropDownList : CMSDropDownList
    {
        protected const int kSubValueIndex_Id = 0;
        protected const int kSubValueIndex_Type = 1;

        public virtual int SelectedId
        {
            get
            {
                string idAsString = GetSubValueFromItemValue(SelectedValue, kSubValueIndex_Id);
                
                if(idAsString == String.Empty)
                    return -1;

                return int.Parse(idAsString);
            }
            set
            {
                int selectedIndex = this.SelectedIndex;

                foreach(System.Web.UI.WebControls.ListItem item in this.Items)
                {
                    // The ids are compared as text, so setting 12 matches the item "12,3" but not
                    // "012,3".
                    if (GetSubValueFromItemValue(item.Value, kSubValueIndex_Id) == value.ToString())
                    {
                        selectedIndex = this.Items.IndexOf(item);

                        break;
                    }
                }

                // If no item matches, the index read before the loop is written back, so the
                // selection does not change.
                this.SelectedIndex = selectedIndex;
            }
        }

        protected override string NoSelectionItemValue_Default
        {
            get
            {
                return string.Format("{0},-1",Resources.iManager.Default_NoSelectionValue);
            }
        }

        protected static string GetSubValueFromItemValue( string itemValue, int subValueIndex )
        {
            string subValue = String.Empty;

            // An empty value gives an empty result. For example, "12,3" with index 1 gives "3".
            if (itemValue != String.Empty)
                subValue = itemValue.Split(',')[subValueIndex];

            return subValue;
        }
    }
}
