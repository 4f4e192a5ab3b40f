/*
 * An abstract base for the type-specific settings controls that SipPoliciesDataEntry hosts.
 * Subclasses load, create, update, copy and reset a policy. The host injects callbacks for the
 * AJAX target, access control list, policy id, policy name and data-entry controls through the
 * setter properties, and it must set these before they are used. The constructor gives each
 * subclass a fixed ID, which the host uses to find an already-hosted instance.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using Velrarix.CMS.BusinessModel.SipPolicies;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.DataAccess;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Security;
using WebCommon = Velrarix.CMS.Web.SipPolicies;
using Telerik.Web.UI;

namespace Velrarix.CMS.Web.SipPolicies
{
    public abstract partial class SipPolicySettings : UserControl
    {
        #region Delegates

        protected WebCommon.GetAjaxTargetDelegate GetContentPaneAjaxTarget;
        protected GetAccessControlListDelegate GetContentControlAccessControlList;
        protected GetIntegerDelegate GetSipPolicyId;
        protected GetStringDelegate GetSipPolicyName;
        protected WebCommon.GetUserControlICollectionDelegate GetDataEntryControls;

        #endregion

        #region MethodSetters

        public WebCommon.GetAjaxTargetDelegate GetContentPaneAjaxTargetMethod { set { GetContentPaneAjaxTarget = value; } }
        public virtual GetAccessControlListDelegate GetContentControlAccessControlListMethod { set { GetContentControlAccessControlList = value; } }
        public GetIntegerDelegate GetSipPolicyIdMethod { set { GetSipPolicyId = value; } }
        public GetStringDelegate GetSipPolicyNameMethod { set { GetSipPolicyName = value; } }
        public WebCommon.GetUserControlICollectionDelegate GetDataEntryControlsMethod { set { GetDataEntryControls = value; } }

        #endregion

        protected SipPolicySettings()
        {
            // The ID is the second dot-separated part of the runtime type name with '/' and '~'
            // removed, so every instance of one class gets the same ID. A type name without a dot
            // throws IndexOutOfRangeException.
            String CLASS_NAME = this.GetType().ToString();
            String[] classNameComponents = CLASS_NAME.Split('.');
            this.ID = classNameComponents[1].Replace("/", "").Replace("~", "");
        }

        public abstract void GetDefaultValues( SipPolicyType policyType );
        public abstract ISipPolicy LoadPolicy( ContentControl.ContentState currentMode, int? policyId );
        public abstract ISipPolicy CreatePolicy( string name, SipPolicyType policyType );
        public abstract ISipPolicy UpdatePolicy( int id, string name, SipPolicyType policyType, String rowVersion );
        public abstract ISipPolicy CopyPolicy( int id, SipPolicyType policyType );
        /// <summary>
        /// Does nothing by default; subclasses override it when they have validators to set up.
        /// </summary>
        public virtual void InitialiseOptionalValidators() { }

        protected void SqlDS_Selecting_IP6Enabled( object sender, SqlDataSourceSelectingEventArgs e )
        {
            // Passes the IPv6 support setting to the data source query as 1 or 0.
            e.Command.Parameters["@IPv6Enabled"].Value = WebCommon.IPv6SupportEnabled() ? 1:0;
        }
    }
}
