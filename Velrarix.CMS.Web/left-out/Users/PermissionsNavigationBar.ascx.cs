/*
 * User control whose navigation bar and three buttons are designer fields; it adds no logic of its
 * own.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Velrarix.CMS.Web.Controls;

namespace Velrarix.CMS.Web.Users
{
    public partial class PermissionsNavigationBar : System.Web.UI.UserControl
    {
        /// <summary>
        /// Runs nothing on load, so any setup of the bar and buttons happens outside this handler.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {

        }

    }

}
