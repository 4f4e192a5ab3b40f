using System;

using Velrarix.CMS.Sip;
using Velrarix.CMS.Database;

namespace Velrarix.CMS.Web.Controls
{
    public partial class CallMaxLengthEntry : System.Web.UI.UserControl
    {
        private void ShowValueOnPage(UInt64 value)
        {
            txtMaxLength.Text = value.ToString();
        }

        /// <summary>
        /// Load SIP objects
        /// </summary>
        /// <param name="call"></param>
        public void Load(SipCall call)
        {
            ShowValueOnPage(call.MaxCallLength);
        }

        /// <summary>
        /// Clear page
        /// </summary>
        public void Clear()
        {
            // Clearing shows "0" rather than an empty box, so the required-field check still
            // passes and MaxLength reads back as 0.
            ShowValueOnPage(0);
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
            txtMaxLength.Enabled = !disable;
        }

        /// <summary>
        /// Save values
        /// </summary>
        public UInt64 MaxLength
        {
            get
            {
                // Parse throws on empty, non-numeric, negative or too-large text, so read this
                // only after the page validators have passed.
                return UInt64.Parse (txtMaxLength.Text);
            }
        }
    }
}
