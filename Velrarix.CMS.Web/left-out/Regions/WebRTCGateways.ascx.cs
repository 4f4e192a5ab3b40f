/*
 * Shows WebRTC gateways in a grid whose data source query is filtered by the region selected in
 * the navigation bar. The toolbar buttons call inherited assign or delete routines on the selected
 * rows, then rebind the grid so it shows the change.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Telerik.Web.UI;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.Web.Regions
{
    public partial class WebRTCGateways : UserControlBase
    {
        #region Methods...

        #region LoadData...

        /// <summary>
        /// Runs before each select of the grid's data source, so every reload picks up the
        /// navigation bar's current selection.
        /// </summary>
        protected void WebRTCGatewaysGrid_SqlDS_Selecting(object sender, System.Web.UI.WebControls.SqlDataSourceSelectingEventArgs e)
        {
            // set the region ID being filtered...
            e.Command.Parameters["@regionId"].Value = this.RegionsNavBar.ItemSelectedID.ToString();
        }

        #endregion

        #region Grid...

        protected override void AddGridRowEditAttributes(HtmlGenericControl editScript)
        {
            base.AddGridRowEditAttributes(editScript);
            // Added after the base attributes, so the row edit script also carries the gateway
            // record type.
            editScript.Attributes.Add(CMSUtility.CMSRecordTypeQueryStringField, CMSRecordType.WebRTCGateway.ToString());
        }

        #endregion

        #region Toolbar...

        #region ToolbarButton Events

        protected void AssignPrivateAddressButton_Click(object sender, System.EventArgs e)
        {
            // The enum is cast to int, the type the inherited routine accepts.
            this.AssignRegionsSelected((int)WebRTCGatewayAddressType.Private);
            this.WebRTCGatewaysGrid.Rebind();
        }

        protected void AssignPublicAddressButton_Click(object sender, System.EventArgs e)
        {
            this.AssignRegionsSelected((int)WebRTCGatewayAddressType.Public);
            this.WebRTCGatewaysGrid.Rebind();
        }

        protected void UnassignAddressButton_Click(object sender, System.EventArgs e)
        {
            // Rebinding afterward reloads the grid without the unassigned rows.
            this.DeleteRegionsSelected();
            this.WebRTCGatewaysGrid.Rebind();
        }

        #endregion

        #endregion

        #endregion
    }
}
