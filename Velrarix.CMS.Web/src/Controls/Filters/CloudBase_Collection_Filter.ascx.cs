/*
 * Drop-down filter that declares a label, a list and a SQL data source, and only wires the list
 * and the label into the filter base class; no query or items are set up here.
 */
using Velrarix.CMS.Web;
using Velrarix.CMS.Web.Classes;
using Velrarix.CMS.Web.Controls.Filters;
using Velrarix.CMS.Web.Security;
using System.Web.UI.WebControls;
using Velrarix.CMS.Common;
using Velrarix.CMS.Web.Pages;

namespace Velrarix.CMS.Web.Controls.Filters
{
    public class CloudBaseCollectionFilter : DropDownListFilterControl
    {
        #region Controls

        protected Label lblFilter;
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
        #endregion Properties and Fields
    }
}
