/*
 * Fills a drop-down filter with three fixed CloudBaseServerRole entries, Device, DSP and Codec,
 * during init, and only when the list holds exactly one item; the filter label reads and writes
 * the label control's text.
 */
using System;


namespace Velrarix.CMS.Web.Controls.Filters
{
    using CloudBaseServerRole = Velrarix.CMS.BusinessModel.CloudBaseServer.CloudBaseServerRole;
    public class CloudBaseServerRoleFilter : DropDownListFilterControl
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
                ddlFilter.AddItemByEnum(CloudBaseServerRole.Device);
                ddlFilter.AddItemByEnum(CloudBaseServerRole.DSP);
                ddlFilter.AddItemByEnum(CloudBaseServerRole.Codec);
            }

            // The entries are added before base.OnInit, so the base class's initialization already
            // sees the filled list.
            base.OnInit(e);
        }
    }
}
