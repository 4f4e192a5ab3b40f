/*
 * Supplies the current voice service ID to the assigned-users grid's data source before each
 * select, then shows each data row's two checkboxes only when that row's matching voice service
 * column holds a value.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using Telerik.Web.UI;

using Velrarix.CMS.Common;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.VoiceServices;


namespace Velrarix.CMS.Web.VoiceServices
{
    public partial class AssignedUsers : System.Web.UI.UserControl
    {
        #region SqlDataSource Handlers
        protected void AssignedUsersGrid_SqlDS_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
        {
            CMSSqlDataSource ds = (CMSSqlDataSource)sender;
            // Appending "" turns CurrentVoiceServiceID into the string that DefaultValue takes.
            ds.SelectParameters["voiceServiceId"].DefaultValue = CurrentVoiceServiceID + "";
        }

        #endregion

        #region DataGrid Handlers

        protected void AssignedUsersGrid_ItemDataBound(object sender, GridItemEventArgs e)
        {
            // Header, footer and other non-data items fail this cast and are skipped.
            GridDataItem item = e.Item as GridDataItem;
            if (item != null)
            {
                // Each data row's template must contain this control, or the Visible assignments
                // below throw.
                CMSGridCheckBox chkiSeriesChannel = (CMSGridCheckBox)item.FindControl("chkiSeriesChannel");
                // A DBNull column means the row has no iSeries voice service, so its checkbox
                // stays hidden.
                if (!(DataBinder.Eval(item.DataItem, "iSeriesVoiceServiceID") is DBNull))
                {
                    chkiSeriesChannel.Visible = true;
                    // Clicking stores the checkbox's grandparent element, the row, in currentRow
                    // before calling safeRow.
                    chkiSeriesChannel.Attributes.Add("onclick", "currentRow = this.parentNode.parentNode; safeRow(this);");
                }

                else
                {
                    chkiSeriesChannel.Visible = false;
                }

                CMSGridCheckBox chkiD808Key = (CMSGridCheckBox)item.FindControl("chkiD808Key");
                // Same rule as above, keyed on the SipVoiceServiceID column.
                if (!(DataBinder.Eval(item.DataItem, "SipVoiceServiceID") is DBNull))
                {
                    chkiD808Key.Visible = true;
                    chkiD808Key.Attributes.Add("onclick", "currentRow = this.parentNode.parentNode; safeRow(this);");
                }

                else
                {
                    chkiD808Key.Visible = false;
                }
            }
        }

        #endregion
    }
}
