using System.ComponentModel;
using System.Web.UI;

namespace Velrarix.CMS.Web.Controls
{
    /// <summary>
    /// The site's date and time picker (~/Controls/CMSDateTimePicker.ascx): a RadDateTimePicker (cmsDTP).
    /// Like the other CMS controls it disables itself at render time when the administrator's role lacks write
    /// access.
    /// </summary>
    public class CMSDateTimePicker : UserControl, ICanBeEnabledControl, IAccessControlField
    {
        protected global::Telerik.Web.UI.RadDateTimePicker cmsDTP;

        /// <summary>The date and time picked, or null when none is.</summary>
        public System.DateTime? SelectedDate
        {
            get { return cmsDTP.SelectedDate; }
            set { cmsDTP.SelectedDate = value; }
        }

        public bool Enabled
        {
            get { return cmsDTP.Enabled; }
            set { cmsDTP.Enabled = value; }
        }

        /// <summary>False leaves a time-of-day field only.</summary>
        public bool DatePopupButtonVisible
        {
            get { return cmsDTP.DatePopupButton.Visible; }
            set { cmsDTP.DatePopupButton.Visible = value; }
        }

        public string TimePopupButtonTooltip
        {
            get { return cmsDTP.TimePopupButton.ToolTip; }
            set { cmsDTP.TimePopupButton.ToolTip = value; }
        }

        /// <summary>The format typed dates are read in.</summary>
        public string InputDateFormat
        {
            get { return cmsDTP.DateInput.DateFormat; }
            set { cmsDTP.DateInput.DateFormat = value; }
        }

        /// <summary>The format dates are shown in.</summary>
        public string InputDisplayDateFormat
        {
            get { return cmsDTP.DateInput.DisplayDateFormat; }
            set { cmsDTP.DateInput.DisplayDateFormat = value; }
        }

        [Description("A role must have at least this level of write permission to use the picker."),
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
        /// Made bare (new CMSDateTimePicker(), as the compiled markup of the screens that register the control by its
        /// namespace makes it), the control has no markup of its own: it then takes the tree (cmsDTP) of
        /// its compiled markup, ~/Controls/CMSDateTimePicker.ascx.
        /// </summary>
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            if (GetType() == typeof(CMSDateTimePicker) && Page != null)
            {
                CMSDateTimePicker compiled = (CMSDateTimePicker)Page.LoadControl("~/Controls/CMSDateTimePicker.ascx");
                cmsDTP = compiled.cmsDTP;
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
