/*
 * Lists directory sub-entries whose item values are "id,entryType", with the entry type as its
 * enum integer, and whose text is the address followed by the type's UI description in brackets.
 * SelectedId and SelectedDirectoryEntryType split that value back apart. OnInit gives the
 * no-selection item a two-part value so it splits the same way.
 */
using System;
using System.Text;
using Velrarix.CMS.Common;
using System.Web.UI.WebControls;

namespace Velrarix.CMS.Web.Controls
{
    public class DirectorySubEntryDropDownList : CMSDropDownList 
    {
        public BusinessModel.DirectoryEntryType SelectedDirectoryEntryType
        {
            get
            {
                string selValue = SelectedValue;
                if (selValue != string.Empty)
                {
                    // Part 1 is the entry type; e.g. "15,2" yields type 2.
                    return (BusinessModel.DirectoryEntryType)int.Parse(selValue.Split(',')[1]);
                }
                else
                { 
                    return (BusinessModel.DirectoryEntryType)int.Parse(selValue); 
                }
            }
        }

        public int SelectedId
        {
            get
            {
                string selValue = SelectedValue;
                if (selValue != string.Empty)
                {
                    // Part 0 is the id; an empty selection gives -1.
                    return int.Parse(selValue.Split(',')[0]);
                }
                else
                {
                    return -1;
                }
            }
            set
            {
                // Selects the first item whose id part equals value and stops; with no match the
                // selection is left as it was.
                foreach (ListItem li in Items)
                {
                    if (GetSubEntryId(li) == value)
                    {
                        SelectedValue = li.Value;
                        return;
                    }
                }
            }
        }

        private int GetSubEntryId(ListItem li)
        {
            string[] parms = li.Value.Split(',');
            return int.Parse(parms[0]);
        }

        public void AddListItem(BusinessModel.IDirectorySubEntry subDirEntry)
        {
            // Builds the "id,entryType" value that GetSubEntryId and the selected-value getters
            // split.
            string id = string.Format("{0},{1}", subDirEntry.GetID(), (int)subDirEntry.GetEntryType());

            string text = subDirEntry.GetAddress() + " (" + UIDescriptionAttribute.GetString(subDirEntry.GetEntryType()) + ")";

            AddItem(text, id);
        }

        protected override void OnInit(EventArgs e)
        {
            // Set before base.OnInit so the base's init sees this value; the ",-1" part keeps the
            // two-part shape.
            NoSelectionItemValue = string.Format("{0},-1", Resources.iManager.Default_NoSelectionValue);
            
            base.OnInit(e);            
        }
    }
}
