/*
 * User-type filter with two localized entries, User with the value "0" and Template with the value
 * "1", appended during init when the list holds exactly one item.
 */
using System;

namespace Velrarix.CMS.Web.Controls.Filters
{
    public class UserTypeFilter : DropDownListFilterControl
    {
        #region Members

        protected System.Web.UI.WebControls.Label lblFilter;
        protected CMSDropDownList ddlFilter;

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

        protected override void OnInit(EventArgs e)
        {
            //default items
            if (this.ddlFilter.Items.Count == 1)
            {
                // The values are fixed strings and not derived from an enum, so code reading the
                // selection must compare against "0" and "1".
                ddlFilter.AddItem(Resources.iManager.UserType_User, "0");
                ddlFilter.AddItem(Resources.iManager.UserType_Template, "1");
            }

            base.OnInit(e);
        }

        #endregion
    }
}
