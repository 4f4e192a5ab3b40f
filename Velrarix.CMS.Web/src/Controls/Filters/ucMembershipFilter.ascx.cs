/*
 * Yes/no membership filter: during init, if the list holds exactly one item, it appends localized
 * Yes and No entries with the values "1" and "0" before base initialization runs.
 */
using System;

namespace Velrarix.CMS.Web.Controls.Filters
{
    public class MembershipFilter : DropDownListFilterControl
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
                // The values are the strings "1" and "0", so code reading the selection gets those
                // texts, not booleans.
                ddlFilter.AddItem(Resources.iManager.YesText, "1");
                ddlFilter.AddItem(Resources.iManager.NoText, "0");
            }

            base.OnInit(e);
        }

        #endregion
    }
}
