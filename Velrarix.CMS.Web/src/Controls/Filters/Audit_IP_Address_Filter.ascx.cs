/*
 * Drop-down filter paired with a SQL data source; besides giving the base class its list and
 * caption label, it lets a page read or replace the data source's select query through
 * FilterSelectCommand.
 */
using Velrarix.CMS.Business.Audit;

namespace Velrarix.CMS.Web.Controls.Filters
{
    public class AuditLogIPAddressFilter : DropDownListFilterControl
    {
        #region Controls

        protected System.Web.UI.WebControls.Label lblFilter;
        protected CMSDropDownList ddlFilter;
        protected CMSSqlDataSource Filter_SqlDS;

        #endregion

        #region Properties and Fields

        protected override CMSDropDownList ddlControl
        {
            get { return this.ddlFilter; }
        }

        public override string FilterLabel
        {
            get { return this.lblFilter.Text; }
            set { this.lblFilter.Text = value; }
        }

        public string FilterSelectCommand
        {
            get { return this.Filter_SqlDS.SelectCommand; }
            set { this.Filter_SqlDS.SelectCommand = value; }
        }

        #endregion
    }
}
