/*
 * Role-type filter that adds the SystemRole and SiteRole values of CMSRecordType, in that order,
 * during init when the list holds exactly one item.
 */
using System;

using Velrarix.CMS.Common;

namespace Velrarix.CMS.Web.Controls.Filters
{
    public class RoleTypeFilter : DropDownListFilterControl
    {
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

        protected override void OnInit(EventArgs e)
        {
            //default items
            if (this.ddlFilter.Items.Count == 1)
            {
                ddlFilter.AddItemByEnum(CMSRecordType.SystemRole);
                ddlFilter.AddItemByEnum(CMSRecordType.SiteRole);
            }

            // Items are added before base.OnInit, so the base initialization sees the complete
            // list.
            base.OnInit(e);
        }
    }
}
