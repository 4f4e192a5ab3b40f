/*
 * Radio button that, each time it renders, may switch itself off based on role write permission
 * and on two integration flags. The permission level and both flags live in view state so they
 * survive postbacks, while delegates assigned from code can take the place of the stored flag
 * values. Render runs all three checks before drawing the base control, so a disabled state is
 * reflected in the HTML it writes.
 */
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Attributes;
using Velrarix.CMS.Web.Pages;
using Velrarix.CMS.Web.Security;

namespace Velrarix.CMS.Web.Controls
{
    /// <summary>
    /// RadioButton implementation of <see cref="IAccessControlField"/>, that can
    /// disable itself when the user does not have access to it.
    /// </summary>
    public class CMSRadioButton : RadioButton, ICanBeEnabledControl, IAccessControlField, SB534NIntegration.ISB534NIntegrationControl
    {
        #region Properties 

        /// <summary>
        /// Reads the view state key shared with AccessControlFieldHelper; when nothing has been
        /// set, AmendOnly is assumed, unlike the FullAccess default of AccessControlButton.
        /// </summary>
        [Description("A role must have at least this level of write permission to use the drop down list.")]
        [DefaultValue(typeof(eWritePermission), "AmendOnly")]
        public eWritePermission MinimumRequiredWritePermission
        {
            get
            {
                if (ViewState[AccessControlFieldHelper.MinimumRequiredWritePermission_ViewStateKey] == null)
                {
                    return eWritePermission.AmendOnly;
                }

                return (eWritePermission)ViewState[AccessControlFieldHelper.MinimumRequiredWritePermission_ViewStateKey];
            }
            set => ViewState[AccessControlFieldHelper.MinimumRequiredWritePermission_ViewStateKey] = value;
        }

        /// <summary>
        /// When assigned, this delegate is consulted instead of view state, so a value stored
        /// through the property is ignored until the delegate is cleared.
        /// </summary>
        private GetBooleanDelegate AlternateGetDisableOnSB534NIntegrated;

        [Description("Disable the control if CMS is integrated with SB534N.")]
        [DefaultValue(typeof(bool), "false")]
        public bool DisableOnSB534NIntregrated
        {
            get
            {
                if (AlternateGetDisableOnSB534NIntegrated != null)
                {
                    return AlternateGetDisableOnSB534NIntegrated();
                }
                else if (ViewState["DisableOnSB534N_Intregrated"] == null)
                {
                    // Unset view state means the control is not disabled for this reason.
                    return false;
                }
                else
                {
                    return (bool)ViewState["DisableOnSB534N_Intregrated"];
                }
            }
            set => ViewState["DisableOnSB534N_Intregrated"] = value;
        }

        /// <summary>
        /// Write-only hook that is kept in a field rather than view state, so it has to be assigned
        /// again on each request.
        /// </summary>
        public GetBooleanDelegate AlternateGetDisableOnSB534NIntegratedMethod { set => AlternateGetDisableOnSB534NIntegrated = value; }

        private GetBooleanDelegate AlternateGetDisableOnNotSB534NIntegrated;
        [Description("Disable the control if CMS is not integrated with SB534N.")]
        [DefaultValue(typeof(bool), "false")]
        public bool DisableOnNotSB534NIntregrated
        {
            get
            {
                // Same precedence as the flag above: delegate first, then view state, then false.
                if (AlternateGetDisableOnNotSB534NIntegrated != null)
                {
                    return AlternateGetDisableOnNotSB534NIntegrated();
                }
                else if (ViewState["DisableOnNotSB534N_Intregrated"] == null)
                {
                    return false;
                }
                else
                {
                    return (bool)ViewState["DisableOnNotSB534N_Intregrated"];
                }
            }
            set => ViewState["DisableOnNotSB534N_Intregrated"] = value;
        }

        public GetBooleanDelegate AlternateGetDisableOnNotSB534NIntegratedMethod { set => AlternateGetDisableOnNotSB534NIntegrated = value; }

        #endregion Properties 

        #region Constructor

        public CMSRadioButton()
        {
            // Default style class; markup or code can replace it afterwards.
            this.CssClass = "cmsRadio";
        }

        #endregion Constructor

        #region Events

        protected override void Render(System.Web.UI.HtmlTextWriter writer)
        {
            // Access is judged from this control's Parent together with
            // MinimumRequiredWritePermission; a failed check sets Enabled to false, and nothing in
            // this method sets it back to true.
            AccessControlFieldHelper.DisableOnRestrictedAccess(this);
            SB534NIntegration.DisableOnIntegrated(this);
            SB534NIntegration.DisableOnNotIntegrated(this);

            // Called last so that any Enabled change made by the checks above shows in the
            // rendered output.
            base.Render(writer);
        }

        #endregion Events
    }
}
