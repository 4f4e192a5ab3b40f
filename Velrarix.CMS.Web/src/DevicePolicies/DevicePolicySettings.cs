using System;
using System.Web.UI;

using Velrarix.CMS.BusinessModel.DevicePolicies;
using Velrarix.CMS.BusinessProcess.DevicePolicies;
using Velrarix.CMS.Web.Security;

namespace Velrarix.CMS.Web.DevicePolicies
{
    /// <summary>
    /// Base for the device policy settings controls that DevicePoliciesDataEntry loads for the
    /// selected policy type: each subclass loads, creates and updates one kind of policy.
    /// </summary>
    public abstract class DevicePolicySettings : System.Web.UI.UserControl, IOptionalValidation
    {
        #region Protected Members

        protected WebCommon.GetContentStateDelegate CurrentMode;

        #endregion

        #region Properties

        public WebCommon.GetContentStateDelegate CurrentModeMethod
        {
            set { CurrentMode = value; }
        }

        public virtual GetAccessControlListDelegate GetContentAccessListMethod
        {
            // Ignored by default; subclasses that need the access list override it.
            set { }
        }

        #endregion

        #region Constructors

        public DevicePolicySettings()
        {
            // The ID comes from the second segment of the runtime type name, so every instance of
            // one settings class has the same ID. LoadPolicySettingsUserControl depends on this to
            // find an already loaded control.
            string ControlName = this.GetType().ToString().Split('.')[1];
            this.ID = ControlName.Replace("/", "").Replace("~", "");
        }

        #endregion Constructors

        #region Methods

        public abstract void LoadPolicy(IDevicePolicyBusinessModel thePolicy);

        public abstract IDevicePolicyBusinessModel CreatePolicy(IDevicePolicyDomain theDPDomain, string theName, DevicePolicyType theType);

        public abstract IDevicePolicyBusinessModel UpdatePolicy(IDevicePolicyDomain theDPDomain, int theId, string theName, string theRowVersion);

        public virtual void InitialiseOptionalValidators()
        {

        }

        #endregion Methods
    }
}
