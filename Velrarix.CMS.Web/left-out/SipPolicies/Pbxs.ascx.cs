/*
 * Lists Velrarix-type PBXs with their call region and whether each belongs to the current SIP
 * policy, and lets the user assign selected PBXs to that policy. Before each select, the data
 * source's Selecting handler sets the command text from BuildPbxsQuery, whose SQL uses @policyId
 * and @policyType to compute IsMember. The assign button writes the policy ID into the media or
 * SNMP column of each selected PBX, depending on the navigation bar's active tab, then rebinds the
 * grid. During binding, rows lose their membership and call region links when there is no editable
 * policy.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using Telerik.Web.UI;

using Velrarix.CMS.Common;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Security;

namespace Velrarix.CMS.Web.SipPolicies
{
	public partial class Pbxs : ControlBase
	{
		/// <summary>
		/// Builds the PBX membership query for a policy.
		/// </summary>
		protected string BuildPbxsQuery(int policyId, int policyType)
		{
			// IsMember compares the PBX column that matches the policy type with @policyId. For
			// example, type 4 with SnmpId 7 and policy 7 gives 1, type 3 checks MediaRtpSipId
			// instead, and any other type gives 0. The left joins keep PBXs that have no region
			// mapping, with null region columns.
			return @"SELECT pbx.[ID], pbx.[Name], pbx.[RegistrarAddress],
                            r.[Name] AS [CallRegion],
                            r.[ID] AS [CallRegionID],
                            CONVERT(BIT,
                                    (CASE WHEN @policyType = 3 THEN
                                        (CASE WHEN pbx.[MediaRtpSipId] = @policyId THEN 1 ELSE 0 END)
                                    WHEN @policyType = 4 THEN
                                        (CASE WHEN pbx.[SnmpId] = @policyId THEN 1 ELSE 0 END)
                                    ELSE 0 END)
                                    ) AS [IsMember],
                            pbx.[rv] AS [RowVersion]
                            FROM [PBX] pbx
                            LEFT OUTER JOIN [RegionICSControllerMap] map ON pbx.[ID] = map.[ICSID]
                            LEFT OUTER JOIN [Region] r ON r.[ID] = map.[RegionID]
                            WHERE [PBXType] = [dbo].PbxTypeVelrarix()";
		}

		protected void PbxsGrid_SqlDS_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
		{
			// The SQL gets its policy values from the command's @policyId and @policyType
			// parameters when it runs.
			e.Command.CommandText = BuildPbxsQuery(Convert.ToInt32(e.Command.Parameters["@policyId"].Value),
														 Convert.ToInt32(e.Command.Parameters["@policyType"].Value));
		}

        protected void AssignButton_Click(object sender, EventArgs e)
        {
            // Selected IDs come back as strings, and with none selected the query below matches no
            // rows, so nothing is saved.
            List<string> PbxIds = PbxsGrid.GetSelectedValues("ID");
            // Only the media and SNMP tabs write anything; for any other active tab, the grid is
            // only rebound.
            switch (spNavBar.ActiveButton)
            {
                case SipPoliciesNavigationBar.ButtonType.Media:
                    using (Entities dc = new Entities())
                    {
                        PBX.Pbxs_SetMembershipMix pbxSetMembership = dc.PBX.Pbxs_SetMembership();
                        // get all policy mixes
                        List<PBX.Pbxs_SetMembership_Result> policyMixesNew = pbxSetMembership.Where(x => PbxIds.Contains(x.ID)).ToList();
                        // foreach selected pbx modify mediaRtpSipID
                        foreach(PBX.Pbxs_SetMembership_Result res in policyMixesNew)
                        {
                            // A PBX holds one media policy ID, so assigning it moves it off
                            // whatever policy it had. PBXs already on this policy are left as they
                            // are.
                            if(res.MediaRtpSipId != Convert.ToInt32(PolicyId.Value))
                                res.MediaRtpSipId = Convert.ToInt32(PolicyId.Value);
                        }
                        pbxSetMembership.SaveChanges();
                    }
                    break;
                case SipPoliciesNavigationBar.ButtonType.Snmp:
                    using (Entities dc = new Entities())
                    {
                        PBX.Pbxs_SetMembershipMix pbxSetMembership = dc.PBX.Pbxs_SetMembership();
                        // get all policy mixes
                        List<PBX.Pbxs_SetMembership_Result> policyMixesNew = pbxSetMembership.Where(x => PbxIds.Contains(x.ID)).ToList();
                        // foreach selected pbx modify snmpID
                        foreach (PBX.Pbxs_SetMembership_Result res in policyMixesNew)
                        {
                            if (res.SnmpId != Convert.ToInt32(PolicyId.Value))
                                res.SnmpId = Convert.ToInt32(PolicyId.Value);
                        }
                        pbxSetMembership.SaveChanges();
                    }
                    break;
            }
            // Rebinding re-runs the select, so the IsMember column shows the saved assignment.
            PbxsGrid.Rebind();
        }
        
        protected void PbxsGrid_ItemDataBound(object sender, GridItemEventArgs e)
        {
            if(e.Item is GridDataItem)
            {
                GridDataItem dataItem = (GridDataItem)e.Item;
                // With no editable policy, the membership and call region links are disabled.
                // Controls[1] assumes a literal at index 0 comes before the link, or in the call region template the div that wraps it.
                if (editblePolicy == null)
                {
                    // The as cast yields null instead of throwing when the control at that index
                    // is not a link.
                    CMSGridLink link = dataItem["IsMember"].Controls[1] as CMSGridLink;
                    if (link != null)
                    {
                        link.Enabled = false;
                    }
                    // FirstOrDefault returns null when the div holds no link, and the check below
                    // handles that case.
                    link = dataItem["CallRegion"].Controls[1].Controls.OfType<CMSGridLink>().FirstOrDefault();
                    if (link != null)
                    {
                        link.Enabled = false;
                    }
                }
            }
        }
	}
}
