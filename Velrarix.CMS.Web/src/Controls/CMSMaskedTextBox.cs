using System.ComponentModel;
using System.Web.UI;

namespace Velrarix.CMS.Web.Controls
{
    /// <summary>
    /// The site's masked text box (~/Controls/CMSMaskedTextBox.ascx): a RadMaskedTextBox (cmsMTB) for input of a
    /// fixed shape. Like the other CMS controls it disables itself at render time when the administrator's role
    /// lacks write access.
    /// </summary>
    public class CMSMaskedTextBox : UserControl, ICanBeEnabledControl, IAccessControlField
    {
        protected global::Telerik.Web.UI.RadMaskedTextBox cmsMTB;

        public string Text
        {
            get { return cmsMTB.Text; }
            set { cmsMTB.Text = value; }
        }

        public bool Enabled
        {
            get { return cmsMTB.Enabled; }
            set { cmsMTB.Enabled = value; }
        }

        [Description("A role must have at least this level of write permission to use the text box."),
            DefaultValue(typeof(Security.eWritePermission), "AmendOnly")]
        public Security.eWritePermission MinimumRequiredWritePermission
        {
            get
            {
                if (ViewState[AccessControlFieldHelper.MinimumRequiredWritePermission_ViewStateKey] == null)
                {
                    return Security.eWritePermission.AmendOnly;
                }

                return (Security.eWritePermission)ViewState[AccessControlFieldHelper.MinimumRequiredWritePermission_ViewStateKey];
            }

            set
            {
                ViewState[AccessControlFieldHelper.MinimumRequiredWritePermission_ViewStateKey] = value;
            }
        }

        /// <summary>
        /// Made bare (new CMSMaskedTextBox(), as the compiled markup of the screens that register the control by its
        /// namespace makes it), the control has no markup of its own: it then takes the tree (cmsMTB) of
        /// its compiled markup, ~/Controls/CMSMaskedTextBox.ascx.
        /// </summary>
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            if (GetType() == typeof(CMSMaskedTextBox) && Page != null)
            {
                CMSMaskedTextBox compiled = (CMSMaskedTextBox)Page.LoadControl("~/Controls/CMSMaskedTextBox.ascx");
                cmsMTB = compiled.cmsMTB;
                while (compiled.Controls.Count > 0)
                {
                    Controls.Add(compiled.Controls[0]);
                }
            }
        }

        protected override void Render(HtmlTextWriter writer)
        {
            AccessControlFieldHelper.DisableOnRestrictedAccess(this);
            base.Render(writer);
        }
    }
}
