/*
 * Code-behind for a drop-down filter that also declares a SQL data source control; it hands the
 * filter base class its drop-down list and routes the filter caption to its label.
 */
namespace Velrarix.CMS.Web.Controls.Filters
{
    public class OutboundPbxFilter : DropDownListFilterControl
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

        #endregion
    }
}
