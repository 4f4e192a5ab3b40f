namespace Velrarix.CMS.Web.UserPolicies.KeyPages
{
    using System;
    using System.Web.UI.WebControls;

    using Velrarix.CMS.Business;
    using Velrarix.CMS.Business.PolicyManagement;
    using Velrarix.CMS.Web.Pages;

    using Telerik.Web.UI;

    public partial class DeleteKeyPageWindow : CMSWindowPage
    {
        #region Private fields
        #endregion

        #region Events

        /// <summary>
        ///     Handles the Load event of the Page control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        protected void Page_Load(object sender, EventArgs e)
        {
        }

        #endregion
    }
}
