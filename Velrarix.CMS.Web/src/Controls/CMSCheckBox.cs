/*
 * A checkbox that, just before rendering, passes itself to a restricted-access helper and then to
 * two SB534N integration helpers, so each can adjust it before base.Render writes the markup. Its
 * two SB534N disable flags are read from a delegate when one has been set, otherwise from view
 * state, defaulting to false. The minimum write permission is kept in view state and defaults to
 * AmendOnly. Client click script is stored directly in the onclick attribute.
 */
using System.Web.UI.WebControls;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.HtmlControls;

using Velrarix.CMS.Common;

namespace Velrarix.CMS.Web.Controls
{
    public class CMSCheckBox : CheckBox, ICanBeEnabledControl, IAccessControlField, SB534NIntegration.ISB534NIntegrationControl
    {
        /// <summary>
        /// Reads and writes the onclick entry of Attributes; when no onclick has been set the
        /// getter returns an empty string rather than null.
        /// </summary>
        public string OnClientClick
        {
            get
            {
                if (this.Attributes["onclick"] != null)
                {
                    return this.Attributes["onclick"];
                }

                return string.Empty;
            }
            set
            {
                this.Attributes["onclick"] = value;
            }
        }

        public CMSCheckBox()
            : base()
        {
            // InputAttributes go on the inner input element, unlike Attributes, so the class lands
            // on the box itself for every instance.
            InputAttributes["class"] = "cmsCheckBox";
        }

        /// <summary>
        /// Kept in view state so it survives postbacks; when never set it reads as AmendOnly,
        /// matching the DefaultValue attribute.
        /// </summary>
        [Description("A role must have at least this level of write permission to use the drop down list."), 
            DefaultValue(typeof(Security.eWritePermission), "AmendOnly")]
        public Security.eWritePermission MinimumRequiredWritePermission
        {
            get
            {
                if (ViewState["RequiredWritePermission"] == null)
                {
                    return Security.eWritePermission.AmendOnly;
                }

                return (Security.eWritePermission)ViewState["RequiredWritePermission"];
            }

            set
            {
                ViewState["RequiredWritePermission"] = value;
            }
        }

        #region SB534N Integration
        /// <summary>
        /// When set, this delegate replaces the view-state value of DisableOnSB534NIntregrated. It
        /// is a plain field, not view state, so it has to be assigned again on every request.
        /// </summary>
        private GetBooleanDelegate  AlternateGetDisableOnSB534NIntegrated = null;

        [Description("Disable the control if CMS is integrated with SB534N."),
        DefaultValue(typeof(bool), "false")]
        public bool DisableOnSB534NIntregrated
        {
            get
            {
                // Precedence is delegate first, then the view-state value, then false when neither
                // exists.
                if (AlternateGetDisableOnSB534NIntegrated != null)
                {
                    return AlternateGetDisableOnSB534NIntegrated();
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
        /// Write-only; assigning null sends the getter back to the view-state value.
        /// </summary>
        public GetBooleanDelegate AlternateGetDisableOnSB534NIntegratedMethod 
        {
            set
            {
                AlternateGetDisableOnSB534NIntegrated = value;
            }
        }

        /// <summary>
        /// Same override scheme as above, for the not-integrated flag.
        /// </summary>
        private GetBooleanDelegate AlternateGetDisableOnNotSB534NIntegrated = null;

        [Description("Disable the control if CMS is not integrated with SB534N."),
        DefaultValue(typeof(bool), "false")]
        public bool DisableOnNotSB534NIntregrated
        {
            get
            {
                if (this.AlternateGetDisableOnNotSB534NIntegrated != null)
                {
                    return this.AlternateGetDisableOnNotSB534NIntegrated();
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
        #endregion SB534N Integration

        protected override void Render(HtmlTextWriter writer)
        {
            // These run at render time, after postback events, so flag changes made during event
            // handling still count; base.Render comes last so their effects show in the output.
            AccessControlFieldHelper.DisableOnRestrictedAccess(this);
            SB534NIntegration.DisableOnIntegrated(this);
            SB534NIntegration.DisableOnNotIntegrated(this);
            base.Render(writer);
        }
    }
}
