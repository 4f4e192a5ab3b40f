/*
 * Region drop-down filter whose code adds no items. Besides handing its list and label to the base
 * class, it lets callers read or replace the select command of its SQL data source.
 */
using System;

namespace Velrarix.CMS.Web.Controls.Filters
{
    public class RegionFilter : DropDownListFilterControl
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
        /// Reads and writes Filter_SqlDS.SelectCommand directly, so a new command takes effect the
        /// next time that data source selects.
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
    }
}
