/*
 * Both event handlers pass their sender and arguments unchanged up the control tree through
 * RaiseBubbleEvent, leaving a containing control to act on them.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using Velrarix.CMS.Web.Controls;

using CMSBusiness;

namespace Velrarix.CMS.Web.Users.TurretLayout
{
    public partial class SpeakerPagingControls : System.Web.UI.UserControl
    {
        #region SpeakerPage Events
        protected void ddlSpeakerPage_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The sender passed up is the original control, which lets the receiver tell a page
            // change from an edit click.
            this.RaiseBubbleEvent(sender, e);
        }

        protected void EditButton_Click(object sender, EventArgs e)
        {
            this.RaiseBubbleEvent(sender, e);
        }
        #endregion
    }
}
