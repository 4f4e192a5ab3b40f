/*
 * The item value format depends on DirectoryEntryType: personal entries store "id,userId" while
 * every other type stores only the id. SelectedId and UserId parse values according to the current
 * type, so the type has to match the items that were added. The type is kept in view state and
 * defaults to CorporateDirectory.
 */
using System;
using Velrarix.CMS.Common;
using Velrarix.CMS.BusinessModel;

namespace Velrarix.CMS.Web.Controls
{
    /// <summary>
    /// Use this Class for Lists that contain Directory Entries.
    /// Setting the DirectoryType Property prior to calling AddListItem will
    /// ensure the correct parameters are stored in the Value to be used when 
    /// user makes a selection.
    /// </summary>
    public class DirectoryEntryDropDownList: CMSDropDownList
    {
        #region Directory Entry Properties

        private const string DirectoryEntryType_ViewStateKey = "DirEntryType";
        public BusinessModel.DirectoryType DirectoryEntryType
        {
            get
            {
                if (ViewState[DirectoryEntryType_ViewStateKey] == null)
                {
                    // Unset means CorporateDirectory, so items hold a bare id by default.
                    return BusinessModel.DirectoryType.CorporateDirectory;
                }
                // The enum is stored boxed; Convert.ToInt32 turns it into its integer before the
                // cast back.
                return (BusinessModel.DirectoryType)Convert.ToInt32(ViewState[DirectoryEntryType_ViewStateKey]);
            }
            set
            {
                ViewState[DirectoryEntryType_ViewStateKey] = value;
            }
        }

        public int SelectedId
        {
            get
            {
                // Personal values take part 0 of "id,userId", so "12,7" gives 12; an empty
                // selection gives -1.
                if (DirectoryEntryType == BusinessModel.DirectoryType.PersonalDirectory)
                {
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
                // Other types hold only the id, so the whole value is converted.
                return Convert.ToInt32(SelectedValue);
            }
            set
            {
                if (DirectoryEntryType == BusinessModel.DirectoryType.PersonalDirectory)
                {
                    // Starting from the current index means no match leaves the selection
                    // unchanged; the loop does not stop early, so the last item with that id wins.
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
                else
                {
                    // Non-personal values are exactly the id text, so SelectedValue can be set
                    // directly.
                    SelectedValue = value.ToString();
                }
            }
        }

        public int UserId
        {
            get
            {
                // Part 1 of "id,userId" is the user, so "12,7" gives 7; an empty selection gives
                // -1 and any other type throws BadLogicException.
                if (DirectoryEntryType == DirectoryType.PersonalDirectory)
                {
                    string selValue = SelectedValue;
                    if (selValue != string.Empty)
                    {
                        return Convert.ToInt32(selValue.Split(',')[1]);
                    }
                    else
                    {
                        return -1;
                    }
                }
                throw new Common.Exceptions.BadLogicException("Attempt to get UserId from DirectoryDropDownList when type is not PersonalDirectory");
            }
        }
        #endregion Directory Entry Properties
        #region Directory Entry Population

        public void AddListItem(PersonalDirectoryEntry pdEntry)
        {
            // Personal entries encode both ids, e.g. entry 12 of user 7 becomes "12,7".
            string id = string.Format("{0},{1}", pdEntry.Id, pdEntry.UserID);

            AddItem(pdEntry.Name, id);
        }

        public void AddListItem(CorporateDirectoryEntry cdEntry)
        {
            // Corporate entries store only their id, matching the non-personal parsing.
            string id = cdEntry.Id.ToString();

            AddItem(cdEntry.Name, id);
        }

        public void AddListItem(IDatabaseRecord gcEntry)
        {
            // Generic records also store only their id.
            string id = gcEntry.Id.ToString();

            AddItem(gcEntry.Name, id);
        }

        #endregion Directory Entry Population
    }
}
