/*
 * Abstract base for the type-specific settings controls that UserPoliciesDataEntry loads into its
 * panel. Subclasses load a policy into their fields and create, update or copy one through the
 * BusinessProcess.UserPolicies domain.
 */
using System;
using System.Web.UI;

using Velrarix.CMS.Common;
using Velrarix.CMS.BusinessModel.UserPolicies;
using Velrarix.CMS.BusinessProcess;

namespace Velrarix.CMS.Web.UserPolicies
{
    public abstract class UserPolicySettings : System.Web.UI.UserControl, IOptionalValidation
    {
        protected WebCommon.GetUserControlICollectionDelegate GetDataEntryControls;

        #region public properties

        public WebCommon.GetUserControlICollectionDelegate GetDataEntryControlsMethod
        {
            set { GetDataEntryControls = value; }
        }

        #endregion PublicMethods

        #region Constructors

        public UserPolicySettings()
        {
            // The ID is the second dot-separated part of the runtime type name with "/" and "~"
            // removed, so "A.B.C" gives "B". Every instance of one subclass gets the same ID,
            // which the data entry control uses to spot one already loaded. A type name without a
            // dot throws IndexOutOfRangeException.
            string ControlName = this.GetType().ToString().Split('.')[1];
            this.ID = ControlName.Replace("/", "").Replace("~", "");
        }
        #endregion Constructors

        #region public methods
        public abstract void LoadPolicy(object thePolicy);

        /// <summary>
        /// Empty by default; subclasses override it when they have validators to set up.
        /// </summary>
        public virtual void InitialiseOptionalValidators()
        {

        }

        public abstract object CreatePolicy(BusinessProcess.UserPolicies thePolicyDomain, string theName, UserPolicyType theType);

        public abstract object UpdatePolicy(BusinessProcess.UserPolicies thePolicyDomain, int theId, string theName, string theRowVersion);

        public abstract object CopyPolicy(BusinessProcess.UserPolicies thePolicyDomain, int theId);
        #endregion PublicMethods
    }
}
