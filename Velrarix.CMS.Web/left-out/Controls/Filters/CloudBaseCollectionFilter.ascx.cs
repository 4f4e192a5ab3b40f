/*
 * Turns the dropdown choice into a SQL condition on TriState.ColumnAlias and stores it in the
 * user's session as the cloud base collection filter, just before the control renders.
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
    public class CloudBaseCollectionFilter : CMSUserControl
    {
        protected Label lblFilter;
        protected CMSDropDownList ddlFilter;
        protected CMSSqlDataSource Filter_SqlDS;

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
            // Text "False" is handled like the Any choice, so both end in the IN list below.
            string CurrFilter = ddlFilter.Text;
            if (CurrFilter == Boolean.FalseString)
                CurrFilter = TriState.Any;
            long FilterId;
            // Empty or non-numeric text also takes the IN branch. NumberStyles.Integer accepts a
            // sign and surrounding spaces, so " 42 " gives "= 42" and "-7" gives "= -7". The
            // number is written back from the parsed long, not from the raw text.
            if (CurrFilter == TriState.Any || !long.TryParse(CurrFilter, NumberStyles.Integer, CultureInfo.InvariantCulture, out FilterId))
                UserSessions.Set.CloudBaseCollectionFilter = TriState.ColumnAlias + " IN (" + Sessions.CloudBaseCollectionSessions.Get.ListByCommaDel + ")";
            else
                UserSessions.Set.CloudBaseCollectionFilter = TriState.ColumnAlias + " = " + FilterId.ToString(CultureInfo.InvariantCulture) + "";
            base.OnPreRender(e);
        }

        #region  ___________METHODS
        #endregion
    }
}
