/*
 * Filter listing every UserPolicyType value, added during init when the list holds exactly one
 * item and then sorted.
 */
using System;

using Velrarix.CMS.BusinessModel.UserPolicies;

namespace Velrarix.CMS.Web.Controls.Filters
{
    public class UserPolicyTypeFilter : DropDownListFilterControl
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
                // The list is driven by the enum, so a new UserPolicyType member appears without
                // code changes; SortItems then replaces the enum's value order with the list's
                // sort order.
                foreach (UserPolicyType userPolicyType in Enum.GetValues(typeof(UserPolicyType)))
                {
                    ddlFilter.AddItemByEnum(userPolicyType);
                }

                this.ddlFilter.SortItems();
            }

            base.OnInit(e);
        }

        #endregion
    }
}
