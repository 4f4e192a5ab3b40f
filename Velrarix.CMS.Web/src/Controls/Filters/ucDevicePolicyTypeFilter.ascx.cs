/*
 * Drop-down filter listing every DevicePolicyType except FeatureAccess, filled during init only
 * when the list holds exactly one item, then sorted.
 */
using System;

using Velrarix.CMS.BusinessModel.DevicePolicies;

namespace Velrarix.CMS.Web.Controls.Filters
{
    public class DevicePolicyTypeFilter : DropDownListFilterControl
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
                // Every enum member is offered, so a member added to DevicePolicyType appears here
                // without code changes unless it is excluded like FeatureAccess.
                foreach (DevicePolicyType devicePolicyType in Enum.GetValues(typeof(DevicePolicyType)))
                {
                    if (devicePolicyType != DevicePolicyType.FeatureAccess)
                    {
                        ddlFilter.AddItemByEnum(devicePolicyType);
                    }
                }

                // Sorting runs after all adds, so the enum's value order does not set the display
                // order.
                this.ddlFilter.SortItems();
            }

            base.OnInit(e);
        }

        #endregion
    }
}
