/*
 * Drop-down filter of groups backed by an SQL data source whose select command takes a {0}
 * placeholder. Callers add SQL conditions to the exposed clause list. When the data source
 * selects, the conditions are joined into one WHERE text and formatted into the command.
 */
using System;
using System.Collections.Generic;

namespace Velrarix.CMS.Web.Controls.Filters
{
    public class GroupFilter : DropDownListFilterControl
    {
        #region Members

        protected System.Web.UI.WebControls.Label lblFilter;
        protected CMSDropDownList ddlFilter;
        protected CMSSqlDataSource Filter_SqlDS;

        protected override CMSDropDownList ddlControl
        {
            get { return this.ddlFilter; }
        }

        public override String FilterLabel
        {
            get { return this.lblFilter.Text; }
            set { this.lblFilter.Text = value; }
        }

        #endregion

        #region Events

        private List<string> _whereClauses = new List<string>();
        public List<string> FilterSelectCommandWhereClauses
        {
            get { return _whereClauses; }
        }

        protected void Filter_SqlDS_Selecting(object sender, System.Web.UI.WebControls.SqlDataSourceSelectingEventArgs e)
        {
            string whereClause = string.Empty;

            for (int i = 0; i < _whereClauses.Count; i++)
            {
                // Clauses A, B and C give "WHERE A AND B AND C"; with no clauses the placeholder
                // gets an empty string, so the command runs without a filter.
                whereClause += (i == 0 ? string.Format("WHERE {0}", _whereClauses[i]) : string.Format(" AND {0}", _whereClauses[i]));
            }

            e.Command.CommandText = string.Format(e.Command.CommandText, whereClause);
        }

        #endregion
    }
}
