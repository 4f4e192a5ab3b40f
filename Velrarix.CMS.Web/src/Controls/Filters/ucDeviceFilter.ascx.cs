/*
 * Site-limited device drop-down. Before rendering it appends a [SiteID] IN (...) clause listing
 * the site IDs allowed for the current content URL. When the SQL data source selects, every
 * collected clause is joined into one WHERE text that fills the {0} placeholder of the select
 * command, and callers can add their own conditions through the exposed list.
 */
using System;
using System.Collections.Generic;

namespace Velrarix.CMS.Web.Controls.Filters
{
    public class DeviceFilter : DropDownListFilterControl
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

        /// <summary>
        /// The content URL is the CMSWindowMaster's ParentContentUrl when the page uses that
        /// master, otherwise the parent content control's domain URL; the clause is added before
        /// base.OnPreRender runs.
        /// </summary>
        protected override void OnPreRender(EventArgs e)
        {
            //optional select command where clauses
            _whereClauses.Add(string.Format("[SiteID] IN ({0})", Security.CMSAccessControl.GetAllowedSiteIds(Page.Master is Pages.CMSWindowMaster ? ((Page.Master as Pages.CMSWindowMaster).ParentContentUrl) : ContentHelper.GetParentContentControl(this.Parent).DomainContentHelper.ContentUrl)));

            base.OnPreRender(e);
        }

        protected void Filter_SqlDS_Selecting(object sender, System.Web.UI.WebControls.SqlDataSourceSelectingEventArgs e)
        {
            string whereClause = string.Empty;

            for (int i = 0; i < _whereClauses.Count; i++)
            {
                // The first clause gets WHERE and the rest get AND, so clauses A and B become
                // "WHERE A AND B"; with no clauses the placeholder is filled with an empty string.
                whereClause += (i == 0 ? string.Format("WHERE {0}", _whereClauses[i]) : string.Format(" AND {0}", _whereClauses[i]));
            }

            e.Command.CommandText = string.Format(e.Command.CommandText, whereClause);
        }

        #endregion
    }
}
