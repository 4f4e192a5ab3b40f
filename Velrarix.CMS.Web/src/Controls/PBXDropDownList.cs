/*
 * Lists PBXs with item values "id,pbxType" and keeps them in name order through AddListItem, which
 * returns the index used. SelectedType falls back to Avaya when the value is empty or equals the
 * no-selection value. The SelectedId setter matches on the id part only.
 */
using System;
using Velrarix.CMS.Common;
using Velrarix.CMS.BusinessModel;

namespace Velrarix.CMS.Web.Controls
{
	public class PBXDropDownList : CMSDropDownList
	{
		public PBXType SelectedType
		{
			get
			{
                string selValue = SelectedValue;
                // e.g. "3,1" yields PBXType 1; the empty and no-selection cases skip parsing.
                if (selValue != string.Empty && selValue != NoSelectionItemValue)
                {
                    return (PBXType)Convert.ToInt32(selValue.Split(',')[1]);
                }
                else
                {
                    return PBXType.Avaya;
                }
			}
		}

		public int SelectedId
		{
			get
			{
                // Part 0 is the id; the no-selection value is not excluded, so its first part is
                // converted too.
                string selValue = SelectedValue;
                if (selValue != string.Empty)
                {
                    return Convert.ToInt32(selValue.Split(',')[0]);
                }
                else
                {
                    return -1; 
                }
			}
            set
            {
                // No match keeps the current index; the loop does not break, so the last item with
                // that id wins.
                int newSelectedIndex = SelectedIndex;
                foreach (System.Web.UI.WebControls.ListItem li in Items)
                {
                    if (li.Value.Split(',')[0] == value.ToString())
                    {
                        newSelectedIndex = Items.IndexOf(li);
                    }
                }
                SelectedIndex = newSelectedIndex;
            }
		}
        /// <summary>
        /// Inserts the list item in the proper spot alphabetically
        /// </summary>
        /// <returns>Index where the list item is inserted</returns>
        public int AddListItem(PBX pbx)
        {
            string Id = pbx.Id.ToString()+","+((int)pbx.PBXType).ToString();
            
            System.Web.UI.WebControls.ListItem tempListItem = new System.Web.UI.WebControls.ListItem(pbx.Name, Id);

            // Inserts before the first item whose text sorts after the new name (culture-aware
            // CompareTo); equal names go after existing ones. With "Alpha" and "Gamma", adding
            // "Beta" inserts and returns 1.
            for (int i = 0; i < Items.Count; i++)
            {
                if (pbx.Name.CompareTo(Items[i].Text) < 0)
                {
                    Items.Insert(i, tempListItem);
                    return i;
                }
            }

            // No item sorts after the name, so it goes at the end and that index is returned.
            Items.Add(tempListItem);
            return Items.Count - 1;
        }
	}
}
