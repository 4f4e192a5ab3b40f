/*
 * User control code-behind whose five handlers, for apply, integrate, break-integration, sync and
 * send-test-email toolbar buttons, all have empty bodies, so these postbacks run no logic here.
 */
using System;

#pragma warning disable IDE1006, SYSLIB0003
namespace Velrarix.CMS.Web.SystemConfiguration
{
    public partial class SB534NIntegration : System.Web.UI.UserControl
    {
        #region Control events

        /// <summary>
        /// The standard sender and EventArgs signature lets the control's markup wire this to a
        /// button's click event.
        /// </summary>
        protected void ApplyButton_Click(object sender, System.EventArgs e)
        {
        }

        protected void IntegrateButton_Click(object sender, System.EventArgs e)
        {
        }

        protected void BreakIntegrationButton_Click(object sender, System.EventArgs e)
        {
        }

        protected void SyncButton_Click(object sender, System.EventArgs e)
        {
        }

        protected void SendTestEmailButton_Click(object sender, System.EventArgs e)
        {
        }

        #endregion
    }
}
#pragma warning restore IDE1006, SYSLIB0003
