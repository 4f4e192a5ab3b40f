using System;
using System.Web.UI.WebControls;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.Web.Controls
{
	/// <summary>
	/// Constructs and populates the Button and Function Keys Lists.  
    /// 
    /// Value is a value stored in the database field CMSFunctionKey.ButtonFunctionID for CMSRecordType.LinkButton's and CMSFunctionKey.KeyCodeID for CMSRecordTypes.Code.
    /// This is used for filtering function keys code based on the code type.
	/// </summary>
	public class KeyLayoutDropDownList : CMSDropDownList
    {
        /// <summary>
        /// Item values are "id,recordType"; the no-selection item and empty values give -1 cast to
        /// CMSRecordType.
        /// </summary>
        public CMSRecordType SelectedRecordType
        {
            get
            {
                string value = SelectedValue;
                if(string.IsNullOrEmpty(value) == false && value != NoSelectionItemValue)
                {
                    string[] values = value.Split(',');
                    return values.Length > 1 ? (CMSRecordType)Convert.ToInt32(values[1]) : CMSRecordType.NOT_CMS;
                }

                return (CMSRecordType)(-1);
            }
        }

        /// <summary>
        /// Returns part 0 even for the no-selection item, so the result depends on that item's
        /// value.
        /// </summary>
        public int SelectedId
        {
            get
            {
                string value = SelectedValue;
                if(string.IsNullOrEmpty(value) == false)
                {
                    string[] values = value.Split(',');
                    return Convert.ToInt32(values[0]);
                }

                return -1;
            }
        }

        /// <summary>
        /// NOT_CMS items carry only the id, with no type part, so the set value must match that
        /// form; if no item matches, setting SelectedValue throws.
        /// </summary>
        public void SetSelectedItem(int id, CMSRecordType type)
        {
            if(type == CMSRecordType.NOT_CMS)
            {
                SelectedValue = id.ToString();
            }
            else
            {
                SelectedValue = string.Format("{0},{1}", id, (int)type);
            }
        }
    }
}
