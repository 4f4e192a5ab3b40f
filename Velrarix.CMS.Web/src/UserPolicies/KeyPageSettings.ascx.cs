/*
 * Holds the settings for a key page policy. Loading a policy puts nothing into any control.
 * Create, update and copy each pass straight to the matching key page call on the given user
 * policies domain and return that call's result unchanged.
 */
using Velrarix.CMS.BusinessModel.UserPolicies;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Web.Controls;
using System;
using System.Web.UI;

namespace Velrarix.CMS.Web.UserPolicies
{
    public class KeyPageSettings : UserPolicySettings
    {
        /// <summary>
        /// The body is empty, so loading an existing or a new key page policy changes no control.
        /// </summary>
        public override void LoadPolicy(object thePolicy)
        {
            
        }

        public override object CreatePolicy(BusinessProcess.UserPolicies thePolicyDomain, string theName, BusinessModel.UserPolicies.UserPolicyType theType)
        {
            return thePolicyDomain.CreateKeyPage(theName);
        }

        public override object UpdatePolicy(BusinessProcess.UserPolicies thePolicyDomain, Int32 theId, string theName, string theRowVersion)
        {
            return thePolicyDomain.UpdateKeyPage(theId, theName, theRowVersion);
        }

        public override object CopyPolicy(BusinessProcess.UserPolicies thePolicyDomain, Int32 theId)
        {
            return thePolicyDomain.CopyKeyPage(theId);
        }
    }
}
