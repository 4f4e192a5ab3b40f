using System;


namespace Velrarix.CMS.Web.Controls
{
    public partial class DscpValue : System.Web.UI.UserControl
    {
        public UInt32 DscpValue_
        {
            // Parse throws on empty, non-numeric or out-of-range text, so read this only after the
            // page validators have passed.
            get { return UInt32.Parse(this.dscpNTB.Text); }
            set { this.dscpNTB.Text = value.ToString(); }
        }

        /// <summary>
        /// Disable editing
        /// </summary>
        public void DisableEditing(Boolean disable)
        {
            // Disable all controls, on the first request as on postbacks
            dscpNTB.Enabled = !disable;
        }
    }
}
