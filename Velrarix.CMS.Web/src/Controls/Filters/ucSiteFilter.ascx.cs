/*
 * Site drop-down filter restricted to the sites allowed for the current content URL. When its SQL
 * data source selects, a " WHERE [ID] IN (...)" clause with those site IDs is formatted into the
 * {0} placeholder of the select command, which callers may replace.
 */
using System;

namespace Velrarix.CMS.Web.Controls.Filters
{
    public class SiteFilter : DropDownListFilterControl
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
        #region Properties

        /// <summary>
        /// A replacement command needs the {0} placeholder; without it string.Format leaves the
        /// text unchanged and the site restriction is dropped.
        /// </summary>
        public string FilterSelectCommand
        {
            get
            {
                return this.Filter_SqlDS.SelectCommand;
            }
            set
            {
                this.Filter_SqlDS.SelectCommand = value;
            }
        }

        #endregion

        #region Events

        protected void Filter_SqlDS_Selecting(object sender, System.Web.UI.WebControls.SqlDataSourceSelectingEventArgs e)
        {
            // Under a CMSWindowMaster page, the master's ParentContentUrl decides the allowed
            // sites; otherwise the parent content control's domain URL does. The early return
            // keeps the command from being formatted twice.
            if (Page.Master is Pages.CMSWindowMaster)
            {
                e.Command.CommandText = string.Format(e.Command.CommandText, string.Format(" WHERE [ID] IN ({0})", Security.CMSAccessControl.GetAllowedSiteIds((Page.Master as Pages.CMSWindowMaster).ParentContentUrl)));
                return;
            }
            e.Command.CommandText = string.Format(e.Command.CommandText, string.Format(" WHERE [ID] IN ({0})", Security.CMSAccessControl.GetAllowedSiteIds(ContentHelper.GetParentContentControl(this.Parent).DomainContentHelper.ContentUrl)));
        }
        #endregion
    }
}
