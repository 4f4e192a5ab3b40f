/*
 * Turns the dropdown choice into a SQL condition on TriState.ColumnAlias and stores it in the
 * user's session as the system service status filter, before the control renders.
 */
using System;
using System.Globalization;
using System.Web;
using System.Web.Security;
using System.Security.Principal;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Velrarix.CMS;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Sessions;

namespace Velrarix.CMS.Web.Controls.Filters
{
    public class SystemServiceStatusFilter : CMSUserControl
    {
        protected Label lblFilter;
        protected CMSDropDownList ddlFilter;

        #region  ___________PROPERTIES

        #endregion

        /// <summary>
        /// Page Load
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
        }

        protected override void OnPreRender(EventArgs e)
        {
            string CurrFilter = ddlFilter.Text;
            // "False" is folded into the Any value, so both give the unrestricted list.
            if (CurrFilter == Boolean.FalseString)
                CurrFilter = TriState.Any;
            long FilterId;
            // The IN branch puts SystemServiceStatusSessions.Get.ListByCommaDel between the
            // parentheses as it is. The else branch uses only the parsed long, so "3" becomes "=
            // 3".
            if (CurrFilter == TriState.Any || !long.TryParse(CurrFilter, NumberStyles.Integer, CultureInfo.InvariantCulture, out FilterId))
                UserSessions.Set.SystemServiceStatusFilter = TriState.ColumnAlias + " IN (" + Sessions.SystemServiceStatusSessions.Get.ListByCommaDel + ")";
            else
                UserSessions.Set.SystemServiceStatusFilter = TriState.ColumnAlias + " = " + FilterId.ToString(CultureInfo.InvariantCulture) + "";
            base.OnPreRender(e);
        }

        #region  ___________METHODS
        #endregion
    }
}
