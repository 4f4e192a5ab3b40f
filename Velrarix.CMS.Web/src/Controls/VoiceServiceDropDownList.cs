/*
 * Lists voice services with item values "id,mode", the mode as its eVoiceServiceMode integer, kept
 * in name order by AddListItem, which returns the index used. OnInit sets the no-selection value
 * to the default value plus the None mode, giving it the same two-part shape. SelectedMode returns
 * None for an empty or no-selection value.
 */
using System;
using Velrarix.CMS.Common;
using Velrarix.CMS.BusinessModel;

namespace Velrarix.CMS.Web.Controls
{
	public class VoiceServiceDropDownList : CMSDropDownList
	{
		public eVoiceServiceMode SelectedMode
		{
			get
			{
                string sValue = SelectedValue;
                if (sValue != string.Empty && sValue != NoSelectionItemValue)
                {
                    // Part 1 is the mode; e.g. "4,2" yields mode 2.
                    return (eVoiceServiceMode)Convert.ToInt32(sValue.Split(',')[1]);
                }
                else
                {
                    return eVoiceServiceMode.None;
                }
			}
		}

		public int SelectedId
		{
			get
			{
                string sValue = SelectedValue;
                if (sValue != string.Empty)
                {
                    // Part 0 is the id; an empty value gives -1, while the no-selection value has
                    // its first part converted.
                    return Convert.ToInt32(sValue.Split(',')[0]);
                }
                return -1;
			}
            set
            {
                // No match keeps the current index; without a break, the last item with that id
                // wins.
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
        public int AddListItem(VoiceService vs)
        {
            string Id = vs.Id.ToString() + "," + ((int)vs.Mode).ToString();
            
            System.Web.UI.WebControls.ListItem tempVMSListItem = new System.Web.UI.WebControls.ListItem(vs.Name, Id);

            // Inserts before the first item whose text sorts after the name, by culture-aware
            // CompareTo; with "Alpha" and "Gamma", "Beta" goes in at 1.
            for (int i = 0; i < Items.Count; i++)
            {
                if (vs.Name.CompareTo(Items[i].Text) < 0)
                {
                    Items.Insert(i, tempVMSListItem);
                    return i;
                }
            }

            Items.Add(tempVMSListItem);
            return Items.Count - 1;
        }

        protected override void OnInit(EventArgs e)
        {
            // Set before base.OnInit so the base's init sees the two-part no-selection value.
            NoSelectionItemValue = string.Format("{0},{1}", Resources.iManager.Default_NoSelectionValue,(int)eVoiceServiceMode.None);
            base.OnInit(e);            
        }

    }
}
