/*
 * Shows a content state text in the txtState element, taking it from a delegate supplied by the
 * hosting control just before rendering.
 */
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Velrarix.CMS.Common;
using Velrarix.CMS.Web;

namespace Velrarix.CMS.Web.Controls.TurretLayout
{
    public class ContentStateIndicator : UserControl
    {
        protected global::System.Web.UI.WebControls.Label lblStateLabel;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl txtState;

        private string StateIndicatorText
        {
            get
            {
                return txtState.InnerText;
            }
            set
            {
                txtState.InnerText = value;
            }
        }

        /// <summary>
        /// Must be assigned through GetContentStateTextMethod before PreRender, since OnPreRender
        /// invokes it unconditionally.
        /// </summary>
        private GetStringDelegate GetContentStateText;
        public GetStringDelegate GetContentStateTextMethod
        {
            set
            {
                GetContentStateText = value;
            }
        }

        protected override void OnPreRender(EventArgs e)
        {
            // Reading at PreRender picks up any state changed by event handlers earlier in the
            // request.
            StateIndicatorText = GetContentStateText();

            base.OnPreRender(e);
        }
    }
}
