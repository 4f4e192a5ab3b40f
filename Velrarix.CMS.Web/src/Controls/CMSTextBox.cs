using System.ComponentModel;
using System.Drawing;
using System.Web.UI;
using System.Web.UI.WebControls;

using Velrarix.CMS.Common;

namespace Velrarix.CMS.Web.Controls
{
    /// <summary>
    /// The site's text box (~/Controls/CMSTextBox.ascx): a RadTextBox (cmsTB) with a validator (safeHTMLVal)
    /// that refuses mark-up in the text. Like the other CMS controls it disables itself at render time when
    /// the administrator's role lacks write access or when the SB534N integration state calls for it.
    /// </summary>
    [ValidationProperty("Text")]
    public class CMSTextBox : UserControl, ICanBeEnabledControl, ICanBeReadOnlyControl, IAccessControlField, SB534NIntegration.ISB534NIntegrationControl, ITextControl
    {
        /// <summary>Text that starts an HTML tag, comment or processing instruction is refused.</summary>
        private const string SafeHtmlExpression = @"^(?![\s\S]*<[a-zA-Z!/?])[\s\S]*$";

        protected global::Telerik.Web.UI.RadTextBox cmsTB;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator safeHTMLVal;

        public string Text
        {
            get { return cmsTB.Text; }
            set { cmsTB.Text = value; }
        }

        public int MaxLength
        {
            get { return cmsTB.MaxLength; }
            set { cmsTB.MaxLength = value; }
        }

        public bool Enabled
        {
            get { return cmsTB.Enabled; }
            set { cmsTB.Enabled = value; }
        }

        public bool ReadOnly
        {
            get { return cmsTB.ReadOnly; }
            set { cmsTB.ReadOnly = value; }
        }

        public Unit Width
        {
            get { return cmsTB.Width; }
            set { cmsTB.Width = value; }
        }

        public Color ForeColor
        {
            get { return cmsTB.ForeColor; }
            set { cmsTB.ForeColor = value; }
        }

        public bool FontBold
        {
            get { return cmsTB.Font.Bold; }
            set { cmsTB.Font.Bold = value; }
        }

        public Telerik.Web.UI.InputMode TextMode
        {
            get { return cmsTB.TextMode; }
            set { cmsTB.TextMode = value; }
        }

        /// <summary>The number of lines shown when TextMode is MultiLine.</summary>
        public int Rows
        {
            get { return cmsTB.Rows; }
            set { cmsTB.Rows = value; }
        }

        public AutoCompleteType AutoCompleteType
        {
            get { return cmsTB.AutoCompleteType; }
            set { cmsTB.AutoCompleteType = value; }
        }

        public string CssClass
        {
            get { return cmsTB.CssClass; }
            set { cmsTB.CssClass = value; }
        }

        public bool AutoPostBack
        {
            get { return cmsTB.AutoPostBack; }
            set { cmsTB.AutoPostBack = value; }
        }

        /// <summary>Raised on a post-back when the box's text has changed.</summary>
        public event System.EventHandler TextChanged
        {
            add { cmsTB.TextChanged += value; }
            remove { cmsTB.TextChanged -= value; }
        }

        /// <summary>The hint shown in the empty box.</summary>
        public string PlaceholderText
        {
            get { return cmsTB.Attributes["placeholder"]; }
            set { cmsTB.Attributes["placeholder"] = value; }
        }

        /// <summary>The name under which the box's text is posted.</summary>
        public string InputUniqueID
        {
            get { return cmsTB.UniqueID; }
        }

        /// <summary>The validation group of the box and of its mark-up validator.</summary>
        public string ValidationGroup
        {
            get { return safeHTMLVal.ValidationGroup; }
            set
            {
                cmsTB.ValidationGroup = value;
                safeHTMLVal.ValidationGroup = value;
            }
        }

        /// <summary>Whether the mark-up validator checks the text (it does unless turned off).</summary>
        public bool EnableEmbeddedValidator
        {
            get { return safeHTMLVal.Enabled; }
            set { safeHTMLVal.Enabled = value; }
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

                return ViewState["DisableOnSB534N_Intregrated"] != null && (bool)ViewState["DisableOnSB534N_Intregrated"];
            }

            set
            {
                ViewState["DisableOnSB534N_Intregrated"] = value;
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

                return ViewState["DisableOnNotSB534N_Intregrated"] != null && (bool)ViewState["DisableOnNotSB534N_Intregrated"];
            }

            set
            {
                ViewState["DisableOnNotSB534N_Intregrated"] = value;
            }
        }

        public GetBooleanDelegate AlternateGetDisableOnNotSB534NIntegratedMethod
        {
            set { AlternateGetDisableOnNotSB534NIntegrated = value; }
        }
        #endregion SB534N Integration

        protected override void OnInit(System.EventArgs e)
        {
            base.OnInit(e);
            safeHTMLVal.ValidationExpression = SafeHtmlExpression;
        }

        /// <summary>
        /// Made bare (new CMSTextBox(), as the compiled markup of the screens that register the control by its
        /// namespace makes it), the control has no markup of its own: it then takes the tree (cmsTB, safeHTMLVal) of
        /// its compiled markup, ~/Controls/CMSTextBox.ascx.
        /// </summary>
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            if (GetType() == typeof(CMSTextBox) && Page != null)
            {
                CMSTextBox compiled = (CMSTextBox)Page.LoadControl("~/Controls/CMSTextBox.ascx");
                cmsTB = compiled.cmsTB;
                safeHTMLVal = compiled.safeHTMLVal;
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
