using System;
using Velrarix.CMS.Common;
using System.Collections.Generic;

namespace Velrarix.CMS.Web.Controls
{
    public class PageDropDownList : CMSDropDownList 
    {
        #region Page Properties
        /// <summary>
        /// Item values are "pageNumber,keyPageId", with -1 standing for no key page. A value
        /// without a comma throws IndexOutOfRangeException here.
        /// </summary>
        public int? SelectedKeyPageId
        {
            get
            {                
                string[] items = SelectedValue.Split(',');
                // -1 maps to null, so the None item and headers without a key page give null.
                if (items[1] == (-1).ToString())
                {
                    return null;
                }
                return Convert.ToInt32(items[1]);
            }
        }

        public Int16 SelectedPageNumber
        {
            get
            {                      
                string[] items = SelectedValue.Split(',');
                // Values with no comma give -1 instead of throwing.
                if (items.Length > 1)
                {
                    return Convert.ToInt16(items[0]);
                }
                return -1;
            }
            set
            {
                // If no item matches, the current selection stays; if several match, the last one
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
        #endregion Page Properties

        #region Header Pages Handling
        /// <summary>
        /// Header page numbers live in view state so IsHeaderItem still works after a postback.
        /// </summary>
        private const string HeaderPageNumbers_ViewStateKey = "HeaderItems";
        /// <summary>
        /// Use this property to access the list of Page Numbers used to mark PageDropDown list items as Headers.
        /// This property is Readonly as the list is automatically handled by the control.
        /// </summary>
        public List<Int16> HeaderPageNumbers
        {
            // Lazily creates and stores the list, so Add calls on the returned list persist.
            get
            {
                if (ViewState[HeaderPageNumbers_ViewStateKey] == null)
                {
                    ViewState[HeaderPageNumbers_ViewStateKey] = new List<Int16>();
                }

                return (List<Int16>)ViewState[HeaderPageNumbers_ViewStateKey];
            }
        }
        #endregion Header Pages Handling

        /// <summary>
        /// Use this function to get a page number for a given List Item in the PageDropDownList
        /// Page Numbers are no longer stored in the Datatext property due to formatting changes in the control
        /// </summary>
        public Int16 GetPageNumberFromListItem(System.Web.UI.WebControls.ListItem pageItem)
        {
            return Int16.Parse(pageItem.Value.Split(',')[0]);
        }

        /// <summary>
        /// Use this function to get a key page id for a given List Item in the PageDropDownList
        /// Page Numbers are no longer stored in the Datatext property due to formatting changes in the control
        /// </summary>
        public int GetKeyPageIdFromListItem(System.Web.UI.WebControls.ListItem pageItem)
        {
            return int.Parse(pageItem.Value.Split(',')[1]);
        }

        /// <summary>
        /// shortPageNumberPrefix is only displayed; pageNumber goes into the value. For example
        /// (105, 5, "Main", null) shows " 5: Main" (led by a no-break space) with the value "105,-1".
        /// </summary>
        public void AddItem(Int16 pageNumber, Int16 shortPageNumberPrefix, string pageName, int? keyPageId)
        { 
            //Page Number is now stored as a part of the value element due to formatting changes in the control
            AddItem(
                string.Format("\u00A0{0}: {1}", shortPageNumberPrefix, pageName), 
                string.Format("{0},{1}",pageNumber,keyPageId.HasValue ? keyPageId.Value : -1)
            );
        }

        /// <summary>
        /// Headers with no page number share -1, and since that is recorded as a header number, the
        /// None item (also -1) counts as a header as well.
        /// </summary>
        public void AddHeaderItem(String headerText, int? keyPageId = null, Int16? pageNumber = null)
        {
            Int16 pageNum = pageNumber.HasValue ? pageNumber.Value : (Int16)(-1);
            int keyPageVal = keyPageId.HasValue ? keyPageId.Value : -1;
            AddItem(
                FormatHeaderText(headerText),
                String.Format("{0},{1}", pageNum, keyPageVal)
            );

            AddHeaderPageNumber(pageNum);
        }

        public void AddNoneItem(String noneText)
        {
            AddItem(
                string.Format("\u00A0{0}", noneText),
                String.Format("{0},{1}", -1, -1)
            );
        }

        public bool IsHeaderItem(Int16 pageNumber)
        {
            return HeaderPageNumbers.Contains(pageNumber);
        }

        /// <summary>
        /// Prevents duplicates in the stored list.
        /// </summary>
        private void AddHeaderPageNumber(Int16 pageNumber)
        {
            if (!IsHeaderItem(pageNumber)) 
            {
                HeaderPageNumbers.Add(pageNumber);
            }
        }
    }
}
