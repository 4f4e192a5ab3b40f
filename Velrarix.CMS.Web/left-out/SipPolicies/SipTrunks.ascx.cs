#region

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.WebControls;
using Velrarix.CMS.Common;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Business;
using Velrarix.CMS.Web.Controls.Filters;
using Velrarix.CMS.Web.Help;
using Velrarix.CMS.Web.Security;
using Velrarix.CMS.common;
using Telerik.Web.UI;
using ToolbarButton = Velrarix.CMS.Web.Controls.ToolbarButton;

#endregion

namespace Velrarix.CMS.Web.SipPolicies
{
    // This is partial class of the UI class, impelemts additional methods and event handlers
    public partial class SipTrunks
    {
        /// <summary>
        ///     Assign policy button hanlder
        /// </summary>
        protected void AssignButton_Click(object sender, EventArgs e)
        {
            // Builds two arrays for AssignSipTrunks: every selected trunk ID, and the current
            // membership flag of each of those rows.
            var bp = new AssignSipTrunkPolicyBP();
            var ids = new List<string>();
            var checkedMembers = new List<bool>();

            foreach (GridDataItem gridItem in SipTrunksGrid.SelectedItems)
            {
                ids.Add(Convert.ToString(gridItem.GetDataKeyValue("ID"), CultureInfo.InvariantCulture));
                var hdn = Convert.ToString(gridItem.GetDataKeyValue("IsMember"), CultureInfo.InvariantCulture);

                // A row whose IsMember key is empty counts as not a member, so the two arrays
                // keep the same length.
                if (!string.IsNullOrEmpty(hdn))
                {
                    checkedMembers.Add(Convert.ToBoolean(hdn));
                }
                else
                {
                    checkedMembers.Add(false);
                }
            }

            bp.AssignSipTrunks(ids.ToArray(), checkedMembers.ToArray());

            // Update the selections in case user clicks assign more than once
            for (var i = 0; i < SipTrunksGrid.SelectedItems.Count; i++)
            {
                var item = (GridDataItem)SipTrunksGrid.SelectedItems[i];
                // Each selected row's membership flips, and the row stays selected only if it is
                // now a member. The shown IsMember text then matches what the next click would
                // send.
                checkedMembers[i] = !checkedMembers[i];
                item.Selected = checkedMembers[i];

                if (checkedMembers[i])
                {
                    item["IsMember"].Text = "True";
                }
                else
                {
                    item["IsMember"].Text = "False";
                }
            }

            SipTrunksGrid.Rebind();
        }

        protected void SipTrunksGrid_SqlDS_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
        {

        }
    }
}
