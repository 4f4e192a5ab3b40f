/*
 * Handles the apply button on the account page: after a timeout check, it validates the page,
 * saves the account fields and sets the redirect URL only when the save succeeds.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Telerik.Web.UI;
using Velrarix.CMS.Web.Security;
using Velrarix.CMS.Web.Controls;

namespace Velrarix.CMS.Web.Security
{
    public partial class MyAccount : MyAccountControlBase
    {

        #region Control Events



        protected void ApplyButton_Click(object sender, EventArgs e)	
        {
            CheckTimedOut();

            // Page.IsValid throws if read before validation has run, so Validate must come first.
            Page.Validate();
            if (Page.IsValid)
            {
                if (UpdateAccountFromFields())
                {
                    SetRedirectUrl();
                }
            }
           
        }

  
        #endregion
    }
}
