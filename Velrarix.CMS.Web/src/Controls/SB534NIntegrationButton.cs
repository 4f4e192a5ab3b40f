/*
 * An abstract button that checks the SB534N state both when rendering and on the server when
 * clicked. OnClick tests the disable-when-integrated flag first, then the
 * disable-when-not-integrated flag; a blocked click runs the matching alternate handler if set, or
 * shows an alert, and never reaches base.OnClick. Each flag comes from its delegate when set, else
 * from view state, else false. Delegates live in plain fields, so they must be assigned again on
 * every request.
 */
using System;
using System.ComponentModel;
using System.Web.UI.WebControls;
using Velrarix.CMS.Common;
using System.Web.UI;

namespace Velrarix.CMS.Web.Controls
{
    /// <summary>
    /// This button inherits from AccessControlButton.
    /// This button allows for custom handling if CMS is integrated with SB534N or if CMS is not integrated.
    /// </summary>
    public abstract class SB534NIntegrationButton : AccessControlButton, SB534NIntegration.ISB534NIntegrationControl
    {
        /// <summary>
        /// Internal, so only code in this assembly can supply a replacement for the blocked-click
        /// alert.
        /// </summary>
        internal delegate void BlockOnSB534NIntegratedHandling();
        private BlockOnSB534NIntegratedHandling AlternateBlockOnSB534NIntegratedHandler = null;
        /// <summary>
        /// Write-only; leaving it null keeps the default alert.
        /// </summary>
        internal BlockOnSB534NIntegratedHandling AlternateBlockOnSB534NIntegratedMethod
        {
            set
            {
                AlternateBlockOnSB534NIntegratedHandler = value;
            }
        }

        /// <summary>
        /// Counterpart handler for clicks blocked because the system is not integrated.
        /// </summary>
        internal delegate void BlockOnNotSB534NIntegratedHandling();
        private BlockOnNotSB534NIntegratedHandling AlternateBlockOnNotSB534NIntegratedHandler = null;
        internal BlockOnNotSB534NIntegratedHandling AlternateBlockOnNotSB534NIntegratedMethod
        {
            set
            {
                AlternateBlockOnNotSB534NIntegratedHandler = value;
            }
        }


        /// <summary>
        /// When set, replaces the view-state value of DisableOnSB534NIntregrated.
        /// </summary>
        private GetBooleanDelegate AlternateGetDisableOnSB534NIntegrated = null;

        [Description("Disable the control if CMS is integrated with SB534N."),
        DefaultValue(typeof(bool), "false")]
        public bool DisableOnSB534NIntregrated
        {
            get
            {
                // Precedence is delegate, then the view-state value, then false.
                if (AlternateGetDisableOnSB534NIntegrated != null)
                {
                    return this.AlternateGetDisableOnSB534NIntegrated();
                }

                if (ViewState["DisableOnSB534N_Intregrated"] == null)
                {
                    return false;
                }

                return (bool)ViewState["DisableOnSB534N_Intregrated"];
            }

            set
            {
                ViewState["DisableOnSB534N_Intregrated"] = value;
            }
        }


        /// <summary>
        /// Write-only; assigning null returns to the view-state value.
        /// </summary>
        public GetBooleanDelegate AlternateGetDisableOnSB534NIntegratedMethod
        {
            set
            {
                AlternateGetDisableOnSB534NIntegrated = value;
            }
        }
        /// <summary>
        /// Same override scheme, for the not-integrated flag.
        /// </summary>
        private GetBooleanDelegate AlternateGetDisableOnNotSB534NIntegrated = null;
        [Description("Disable the control if CMS is not integrated with SB534N."),
        DefaultValue(typeof(bool), "false")]
        public bool DisableOnNotSB534NIntregrated
        {
            get
            {
                if (AlternateGetDisableOnNotSB534NIntegrated != null)
                {
                    return AlternateGetDisableOnNotSB534NIntegrated();
                }

                if (ViewState["DisableOnNotSB534N_Intregrated"] == null)
                {
                    return false;
                }

                return (bool)ViewState["DisableOnNotSB534N_Intregrated"];
            }

            set
            {
                ViewState["DisableOnNotSB534N_Intregrated"] = value;
            }
        }
        public GetBooleanDelegate AlternateGetDisableOnNotSB534NIntegratedMethod
        {
            set
            {
                AlternateGetDisableOnNotSB534NIntegrated = value;
            }
        }

        private void HandleBlockOnSB534NIntegrated()
        {
            // A custom handler fully replaces the alert; the two are never both run.
            if (AlternateBlockOnSB534NIntegratedHandler != null)
            {
                AlternateBlockOnSB534NIntegratedHandler();
            }
            else
            {
                CMS.Web.WebCommon.ShowAlertDialog(Resources.Error.OperationFailedText, Resources.Error.ActionBlockedOnSB534NIntegratedErrorMsg, true);
            }
        }
        /// <summary>
        /// Mirrors HandleBlockOnSB534NIntegrated with the not-integrated message.
        /// </summary>
        private void HandleBlockOnNotSB534NIntegrated()
        {
            if (AlternateBlockOnNotSB534NIntegratedHandler != null)
            {
                AlternateBlockOnNotSB534NIntegratedHandler();
            }
            else
            {
                CMS.Web.WebCommon.ShowAlertDialog(Resources.Error.OperationFailedText, Resources.Error.ActionBlockedOnNotSB534NIntegratedErrorMsg, true);
            }
        }
        protected override void OnClick(EventArgs e)
        {
            // The integrated check wins, so with both flags true only one branch can run, chosen
            // by IsIntegrated.
            if (DisableOnSB534NIntregrated && SB534NIntegration.IsIntegrated())
            {
                HandleBlockOnSB534NIntegrated();
            }
            else if (DisableOnNotSB534NIntregrated && !SB534NIntegration.IsIntegrated())
            {
                HandleBlockOnNotSB534NIntegrated();
            }
            else
            {
                // Only reached when neither block applies, so click handling proceeds only for
                // permitted states.
                base.OnClick(e);
            }
        }
        protected override void Render(HtmlTextWriter writer)
        {
            // Render-time disabling covers the visible button; OnClick repeats the check on the
            // server.
            SB534NIntegration.DisableOnIntegrated(this);
            SB534NIntegration.DisableOnNotIntegrated(this);
            base.Render(writer);
        }
    }
}
