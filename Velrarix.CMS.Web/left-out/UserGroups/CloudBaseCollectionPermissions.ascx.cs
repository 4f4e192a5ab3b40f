/*
 * Wires a permissions grid's data source, row binding and apply button to handler methods. Each
 * handler holds no logic of its own and passes its event straight to a single helper:
 * AddGridSelectParameters, GridDataBound or ApplyChanges.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Velrarix.CMS.Common;
using Velrarix.CMS.Service.Contracts;
using Velrarix.CMS.Service.DataContracts;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Controls.Filters;
using Velrarix.CMS.Web.Security;
using Telerik.Web.UI;

namespace Velrarix.CMS.Web.UserGroups
{
    /// <summary>
    ///     Class CloudBaseCollectionPermissions.
    /// </summary>
    public partial class CloudBaseCollectionPermissions
        : GroupSecurityPermissionsForm
    {
        #region Event Handlers

        #region Low Level Events

		/// <summary>
		/// Raised by the SqlDataSource before its select command runs, so anything the helper sets
		/// through e applies to this query.
		/// </summary>
		protected void CloudBaseCollectionPermissionsGrid_SqlDS_Selecting(Object sender, SqlDataSourceSelectingEventArgs e)
		{
            AddGridSelectParameters(e);
		}

        #region Telerik Grid MVC Events

        /// <summary>
        /// Raised for each grid item as the Telerik grid binds, header and footer items included;
        /// the full event args go to GridDataBound.
        /// </summary>
        protected void CloudBaseCollectionPermissionsGrid_ItemDataBound(Object sender, GridItemEventArgs e)
        {
            GridDataBound(e);
        }

        #endregion Telerik Grid MVC Events

        #region Toolbar Events

        /// <summary>
        /// Postback handler for the apply button; all of the work is done in ApplyChanges.
        /// </summary>
        protected void ApplyButton_Click(Object sender, EventArgs e)
        {
            ApplyChanges();
        }

        #endregion Toolbar Events

        #endregion Low Level Events

        #endregion Event Handlers
    }
}
