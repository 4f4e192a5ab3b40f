using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;

using Velrarix.CMS.Common;

namespace Velrarix.CMS.Web.Controls
{
    /// <summary>
    /// The site's number box (~/Controls/CMSNumericTextBox.ascx): a RadNumericTextBox (cmsNTB) for whole numbers.
    /// Like the other CMS controls it disables itself at render time when the administrator's role lacks write
    /// access or when the SB534N integration state calls for it.
    /// </summary>
    [ValidationProperty("Text")]
    public class CMSNumericTextBox : UserControl, ICanBeEnabledControl, ICanBeReadOnlyControl, IAccessControlField, SB534NIntegration.ISB534NIntegrationControl
    {
        protected global::Telerik.Web.UI.RadNumericTextBox cmsNTB;

        public string Text
        {
            get { return cmsNTB.Text; }
            set { cmsNTB.Text = value; }
        }

        /// <summary>The number in the box, or null when it is empty.</summary>
        public double? Value
        {
            get { return cmsNTB.Value; }
            set { cmsNTB.Value = value; }
        }

        public int MaxLength
        {
            get { return cmsNTB.MaxLength; }
            set { cmsNTB.MaxLength = value; }
        }

        public bool Enabled
        {
            get { return cmsNTB.Enabled; }
            set { cmsNTB.Enabled = value; }
        }

        public bool ReadOnly
        {
            get { return cmsNTB.ReadOnly; }
            set { cmsNTB.ReadOnly = value; }
        }

        public Unit Width
        {
            get { return cmsNTB.Width; }
            set { cmsNTB.Width = value; }
        }

        /// <summary>Whether a change of the number posts back at once.</summary>
        public bool AutoPostBack
        {
            get { return cmsNTB.AutoPostBack; }
            set { cmsNTB.AutoPostBack = value; }
        }

        /// <summary>Raised on a post back when the number was changed.</summary>
        public event System.EventHandler TextChanged
        {
            add { cmsNTB.TextChanged += value; }
            remove { cmsNTB.TextChanged -= value; }
        }

        [Description("A role must have at least this level of write permission to use the number box."),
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

        #region SB534N Integration
        private GetBooleanDelegate AlternateGetDisableOnSB534NIntegrated = null;
        private GetBooleanDelegate AlternateGetDisableOnNotSB534NIntegrated = null;

        [Description("Disable the control if CMS is integrated with SB534N."), DefaultValue(typeof(bool), "false")]
        public bool DisableOnSB534NIntregrated
        {
            get
            {
                if (AlternateGetDisableOnSB534NIntegrated != null)
                {
                    return AlternateGetDisableOnSB534NIntegrated();
                }

                return ViewState[SB534NIntegration.DisableOnSB534NIntregrated_ViewStateKey] != null && (bool)ViewState[SB534NIntegration.DisableOnSB534NIntregrated_ViewStateKey];
            }

            set
            {
                ViewState[SB534NIntegration.DisableOnSB534NIntregrated_ViewStateKey] = value;
            }
        }

        public GetBooleanDelegate AlternateGetDisableOnSB534NIntegratedMethod
        {
            set { AlternateGetDisableOnSB534NIntegrated = value; }
        }

        [Description("Disable the control if CMS is not integrated with SB534N."), DefaultValue(typeof(bool), "false")]
        public bool DisableOnNotSB534NIntregrated
        {
            get
            {
                if (AlternateGetDisableOnNotSB534NIntegrated != null)
                {
                    return AlternateGetDisableOnNotSB534NIntegrated();
                }

                return ViewState[SB534NIntegration.DisableOnNotSB534NIntregrated_ViewStateKey] != null && (bool)ViewState[SB534NIntegration.DisableOnNotSB534NIntregrated_ViewStateKey];
            }

            set
            {
                ViewState[SB534NIntegration.DisableOnNotSB534NIntregrated_ViewStateKey] = value;
            }
        }

        public GetBooleanDelegate AlternateGetDisableOnNotSB534NIntegratedMethod
        {
            set { AlternateGetDisableOnNotSB534NIntegrated = value; }
        }
        #endregion SB534N Integration

        /// <summary>
        /// Made bare (new CMSNumericTextBox(), as the compiled markup of the screens that register the control by its
        /// namespace makes it), the control has no markup of its own: it then takes the tree (cmsNTB) of
        /// its compiled markup, ~/Controls/CMSNumericTextBox.ascx.
        /// </summary>
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            if (GetType() == typeof(CMSNumericTextBox) && Page != null)
            {
                CMSNumericTextBox compiled = (CMSNumericTextBox)Page.LoadControl("~/Controls/CMSNumericTextBox.ascx");
                cmsNTB = compiled.cmsNTB;
                while (compiled.Controls.Count > 0)
                {
                    Controls.Add(compiled.Controls[0]);
                }
            }
        }

        protected override void Render(HtmlTextWriter writer)
        {
            AccessControlFieldHelper.DisableOnRestrictedAccess(this);
            SB534NIntegration.DisableOnIntegrated(this);
            SB534NIntegration.DisableOnNotIntegrated(this);
            base.Render(writer);
        }
    }
}
