/*
 * Gives a user control a load handler that is empty, so it adds no logic of its own.
 */
using System;
using Velrarix.CMS.Web.Controls;

namespace Velrarix.CMS.Web.Users
{
    public partial class TurretNavigationBar : VelrarixCMSUserControl
    {
        protected void Page_Load(object sender, EventArgs e)
        { }
    }
}
