/*
 * PBX drop-down filter whose code adds no items: it exposes its list to the base class and its
 * label text as the filter label, and declares a CMSSqlDataSource field.
 */
using System;

namespace Velrarix.CMS.Web.Controls.Filters
{
    public class PbxFilter : DropDownListFilterControl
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
    }
}
