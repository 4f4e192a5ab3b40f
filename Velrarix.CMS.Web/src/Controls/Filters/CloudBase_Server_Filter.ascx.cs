using Velrarix.CMS.Web.Controls.Filters;
using System;
using System.Web.UI.WebControls;
using System.Collections.Generic;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.Web.Controls.Filters
{
    /// <summary>
    /// Drop-down filter of servers. The host adds WHERE conditions that are joined into the query
    /// when it runs.
    /// </summary>
    public class CloudBaseServerFilter : DropDownListFilterControl
    {
        #region Controls

        protected Label lblFilter;
        protected CMSDropDownList ddlFilter;
        protected CMSSqlDataSource Filter_SqlDS;

        #endregion

        #region Private property
        // use this private var so we can access this from the SqlDataSourceSelectingEventArgs
        private List<String> _whereClauses = new List<String>();
        #endregion //Private property

        #region Properties and Fields
        protected override CMSDropDownList ddlControl
        {
            get { return this.ddlFilter; }
        }

        // composes the items within the WHERE clause in the form [comparison]
        // e.g. WHERE [Active Status] = 0 AND [Mode] = 2
        public List<String> FilterSelectCommandWhereClauses
        {
            get { return this._whereClauses; }
        }

        public override string FilterLabel
        {
            get { return this.lblFilter.Text; }
            set { this.lblFilter.Text = value; }
        }

        #endregion

        #region Event handlers
        /// <summary>
        /// The command text must contain a {0} placeholder. With no conditions the placeholder
        /// becomes empty; two conditions give "WHERE a AND b".
        /// </summary>
        protected void Filter_SqlDS_Selecting(object sender,
            SqlDataSourceSelectingEventArgs e)
        {
            // note that we cannot add a preformatted "WHERE"
            String whereClause = String.Empty;
            for (int i = 0; i < this._whereClauses.Count; ++i )
            {
                whereClause += i == 0 ? String.Format("WHERE {0}", this._whereClauses[i]) :
                    String.Format(" AND {0}", this._whereClauses[i]);
            }
            // Any other braces in the command text would make string.Format throw.
            e.Command.CommandText = String.Format(e.Command.CommandText, whereClause);
        }
        #endregion //Event handlers
    }
}
