using System;
using System.Web.UI;
using Velrarix.CMS.Common.DataAccess;
using Velrarix.CMS.Common.Enums;
using Velrarix.CMS.Web.Security;
using Telerik.Web.UI;
using Velrarix.CMS.Web.Controls;

namespace Velrarix.CMS.Web.SIP
{
    /// <summary>
    /// User Control that displays CMS RTPConnections for PhoneLineMapping.
    /// </summary>
    public partial class RTPConnections : UserControl
    {
        #region Event Handlers
        #region Grid Events

        /// <summary>
        /// Handles the data binding of grid items.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void RTPConnectionsGrid_ItemDataBound(object sender, GridItemEventArgs e)
        {
        }

        /// <summary>
        /// Set PBX ID SqlParameter.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void RTPConnectionsGrid_SqlDS_Selecting(object sender, System.Web.UI.WebControls.SqlDataSourceSelectingEventArgs e)
        {
            // The selected exchange replaces the declared default of -1, so the WHERE clause only
            // returns links for the exchange chosen in the navigation bar.
            e.Command.Parameters["@pbxId"].Value = PBXsNavBar.SelectedValue;
        }

        #endregion

        #region Toolbar Events

        /// <summary>
        /// Place the user interface elements into new mode
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void NewButton_Click(object sender, EventArgs e)
        {
            base.NewButton_Click(sender, e);

            //Focus on grid.
            RTPConnectionsGrid.Focus();
        }

        /// <summary>
        /// Persist the changes to the database on the Data Entry Control and return the system to data mode.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void OKButton_Click(object sender, EventArgs e)
        {
            // Invalid input stops the save and leaves the form in edit mode with its validation
            // messages shown.
            if (!GeneralDEC.IsValid)
                return;

            // Now save it
            CMSCommandHandlerBase cmdHandler;
            cmdHandler = GeneralDEC.SaveCommand();
            // Only a successful save lets the base handler refresh and return to data mode;
            // otherwise the user stays in the form with the status message.
            if (cmdHandler.Status == OperationResult.Successful)
                base.OKButton_Click(sender, e);  // refresh
            else
                cmdHandler.SetStatusMessage();
        }

        /// <summary>
        /// Persist the changes to the database on the Data Entry Control and remains in edit mode
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void ApplyButton_Click(object sender, EventArgs e)
        {
            if (!GeneralDEC.IsValid)
                return;

            // Now save it
            CMSCommandHandlerBase cmdHandler;
            // Apply keeps the form in edit mode, so only the grid is rebound here; the base
            // handler that leaves edit mode is not called.
            cmdHandler = GeneralDEC.SaveCommand();
            if (cmdHandler.Status == OperationResult.Successful)
                RTPConnectionsGrid.Rebind();
            else
            {
                cmdHandler.SetStatusMessage();
                // On failure the form keeps its current RowID, so a new entry is not given an ID
                // that was never saved.
                return;
            }

            // Add RowID to data entry control for future operations
            GeneralDEC.MSAttributes["RowID"] = cmdHandler.MSAttributes["RowID"];          
        }

        /// <summary>
        /// Place the user interface elements back into data mode.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void CancelButton_Click(object sender, EventArgs e)
        {
            // Cancel runs the base mode change first and then rebinds, so the grid drops any row
            // state left over from the abandoned edit.
            base.CancelButton_Click(sender, e);
            RTPConnectionsGrid.Rebind();
        }

        #endregion
        #endregion
    }
}
