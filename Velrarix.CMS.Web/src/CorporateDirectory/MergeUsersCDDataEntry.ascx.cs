/*
 * Shows one corporate directory entry beside the merge users grid: its short and long labels and a
 * repeater of its sub-entries. SetData fills everything from an entry and shows the long label row
 * and the sub-entries section. ResetData hides both and puts the no-entry text in the short label.
 * Each bound sub-entry row gets its type name from the UI description of the entry type.
 */
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Image = System.Web.UI.WebControls.Image;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Common;
using Velrarix.CMS.Web.Controls;

namespace Velrarix.CMS.Web.CorporateDirectory
{
    public class MergeUsersCDDataEntry : System.Web.UI.UserControl
    {
        protected CMSFieldSet fsGeneral;
        protected Label lblShortLabel;
        protected CMSTextBox txtShortLabel;
        protected System.Web.UI.HtmlControls.HtmlTableRow trLongLabel;
        protected Label lblLongLabel;
        protected CMSTextBox txtLongLabel;
        protected CMSFieldSet fsSubEntries;
        protected Repeater repSubEntries;

        public void ResetData()
        {
            trLongLabel.Visible = false;
            fsSubEntries.Visible = false;

            txtShortLabel.Text = GetLocalResourceObject("NoDirectoryEntryText").ToString();
            txtLongLabel.Text = string.Empty;

            // Binding a null source clears rows left over from a previous entry.
            repSubEntries.DataSource = null;
            repSubEntries.DataBind();
        }

        public void SetData(IDirectoryEntry entry)
        {
            trLongLabel.Visible = true;
            fsSubEntries.Visible = true;

            txtShortLabel.Text = entry.GetShortLabel();
            txtLongLabel.Text = entry.GetLongLabel();

            repSubEntries.DataSource = entry.GetSubEntries();
            repSubEntries.DataBind();
        }

        protected void repSubEntries_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            // Rows without an IDirectorySubEntry data item, such as header and footer rows, are
            // left unchanged.
            if ((e.Item.DataItem != null) && (e.Item.DataItem is IDirectorySubEntry))
            {
                Label lblSubEntryTypeName = e.Item.FindControl("lblSubEntryTypeName") as Label;

                if (lblSubEntryTypeName != null)
                {
                    IDirectorySubEntry zSubEntry = e.Item.DataItem as IDirectorySubEntry;
                    
		    lblSubEntryTypeName.Text = UIDescriptionAttribute.GetString(zSubEntry.GetEntryType());
                }
            }
        }
    }
}
