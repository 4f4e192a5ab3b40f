/*
 * Telerik combo box that can switch itself off just before it renders, based on the caller's write
 * permission and on whether CMS is integrated with SB534N. Each setting is kept in ViewState so it
 * survives postbacks, and an unset entry reads as its declared default. Either integration flag
 * can instead be supplied by a delegate, which takes precedence over the stored value. Render
 * passes the control to the access-control and integration helpers before the base markup is
 * written, so any state they change applies to this render.
 */
using Telerik.Web.UI;
using System.ComponentModel;
using static Velrarix.CMS.Web.SB534NIntegration;
using Velrarix.CMS.Web.Security;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.Web.Controls
{
    public class CMSComboBox : RadComboBox, ICanBeEnabledControl, IAccessControlField, ISB534NIntegrationControl
    {
        #region IAccessControlField Members

        [Description("A role must have at least this level of write permission to use the combobox.")]
        [DefaultValue(eWritePermission.AmendOnly)]
        public eWritePermission MinimumRequiredWritePermission
        {
            get
            {
                // If not specified explicitly (i.e. we don't have
                // a ViewState for the value) use the default value for this property ("AmendOnly").
                if (this.ViewState["RequiredWritePermission"] == null)
                    return eWritePermission.AmendOnly;

                // The setter stores only eWritePermission values, so this unboxing cast matches
                // what was saved.
                return (eWritePermission)this.ViewState["RequiredWritePermission"];
            }

            set
            {
                this.ViewState["RequiredWritePermission"] = value;
            }
        }

        #endregion

        #region ISB534NIntegrationControl Members
        /// <summary>
        /// These delegates are plain fields and are not kept in ViewState, so a page must assign
        /// them again on every request.
        /// </summary>
        private GetBooleanDelegate AlternateGetDisableOnSB534NIntegrated;
        private GetBooleanDelegate AlternateGetDisableOnNotSB534NIntegrated;

        [Description("Disable the control if CMS is integrated with SB534N.")]
        [DefaultValue(typeof(bool), "false")]
        public bool DisableOnSB534NIntregrated
        {
            get
            {
                // A supplied delegate wins: once it is set, the value stored by the setter is
                // ignored by the getter.
                if (AlternateGetDisableOnSB534NIntegrated != null)
                    return AlternateGetDisableOnSB534NIntegrated();

                if (this.ViewState["DisableOnSB534N_Intregrated"] == null)
                    return false;

                return (bool)(this.ViewState["DisableOnSB534N_Intregrated"]);
            }

            set
            {
                this.ViewState["DisableOnSB534N_Intregrated"] = value;
            }
        }

        /// <summary>
        /// Write-only: assigning null makes the getter fall back to the ViewState flag.
        /// </summary>
        public GetBooleanDelegate AlternateGetDisableOnSB534NIntegratedMethod
        {
            set { AlternateGetDisableOnSB534NIntegrated = value; }
        }

        [Description("Disable the control if CMS is not integrated with SB534N.")]
        [DefaultValue(typeof(bool), "false")]
        public bool DisableOnNotSB534NIntregrated
        {
            get 
            {
                // Same precedence as the integrated flag: a delegate, then ViewState, then false.
                if (AlternateGetDisableOnNotSB534NIntegrated != null)
                    return AlternateGetDisableOnNotSB534NIntegrated();

                if (this.ViewState["DisableOnNotSB534N_Intregrated"] == null)
                    return false;

                return (bool)(this.ViewState["DisableOnNotSB534N_Intregrated"]);
            }

            set
            {
                this.ViewState["DisableOnNotSB534N_Intregrated"] = value;
            }
        }

        public GetBooleanDelegate AlternateGetDisableOnNotSB534NIntegratedMethod
        {
            set { AlternateGetDisableOnNotSB534NIntegrated = value; }
        }

        #endregion 

        protected override void Render(System.Web.UI.HtmlTextWriter writer)
        {
            // All three helpers run before base.Render, because changes made after the markup is
            // written would not reach this response.
            AccessControlFieldHelper.DisableOnRestrictedAccess(this);
            SB534NIntegration.DisableOnIntegrated(this);
            SB534NIntegration.DisableOnNotIntegrated(this);

            base.Render(writer);
        }
    }
}
