/*
 * Pre-selects, in a Telerik grid, the rows whose IsAssigned column is true, and supplies the host
 * page's network service id to the grid's SQL data source before each query. The control must sit
 * on a NetworkServices page.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Velrarix.CMS.Common;
using Velrarix.CMS.Entity;
using Telerik.Web.UI;
using Velrarix.CMS.Web.Controls;

namespace Velrarix.CMS.Web.NetworkServices
{
    public partial class Regions : GridAccessControl
    {
        #region Member Variables and Properties
        private new NetworkServices MyParentPage
        {
            // The cast throws if the control is hosted on any other page type.
            get { return (NetworkServices)Page; }
        }
        #endregion

        #region Event Handlers
        protected void RegionsGrid_ItemDataBound(object sender, GridItemEventArgs e)
        {
            // Only data rows carry a DataRowView, so header and footer items are skipped.
            if (e.Item is GridDataItem)
            {
                bool isAssigned = Convert.ToBoolean(((DataRowView)e.Item.DataItem)["IsAssigned"]);
                if (isAssigned)
                    ((GridDataItem)e.Item).Selected = true;
            }
        }

        protected void RegionsGrid_SqlDS_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
        {
            // Runs before every select, so the rows follow the page's current NetworkServiceId.
            e.Command.Parameters["@networkServiceId"].Value = MyParentPage.NetworkServiceId;
        }
        #endregion
    }
}
