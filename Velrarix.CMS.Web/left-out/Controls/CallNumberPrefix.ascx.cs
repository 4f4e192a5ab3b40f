using System;

using Velrarix.CMS.Sip;
using Velrarix.CMS.Database;

namespace Velrarix.CMS.Web.Controls
{
    public partial class CallNumberPrefix : System.Web.UI.UserControl
    {
        private void ShowValueOnPage(String value)
        {
            txtPrefix.Text = value;
        }

        /// <summary>
        /// Load SIP objects
        /// </summary>
        /// <param name="call"></param>
        public void Load(SipCall call)
        {
            ShowValueOnPage(call.AddPrefix);
        }

        /// <summary>
        /// Clear page
        /// </summary>
        public void Clear()
        {
            // Null is passed so that a cleared prefix matches the "no prefix" value that Prefix
            // returns.
            ShowValueOnPage(null);
        }

        /// <summary>
        /// Initialize data and controls for the source group and route group pages
        /// </summary>
        public void Initialize()
        {
        }

        /// <summary>
        /// Disable editing
        /// </summary>
        public void DisableEditing(Boolean disable)
        {
            // Disable all controls in the parameter group, on the first request as on postbacks
            txtPrefix.Enabled = !disable;
        }

        /// <summary>
        /// Save values
        /// </summary>
        public String Prefix
        {
            get
            {
                // Empty text is returned as null, so an empty box and a cleared box both save as
                // "no prefix".
                if (txtPrefix.Text.Length > 0)
                    return txtPrefix.Text;
                else
                    return null;
            }
        }
    }
}
