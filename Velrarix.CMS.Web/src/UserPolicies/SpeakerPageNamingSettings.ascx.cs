/*
 * Settings for a speaker page naming policy. OnInit loads four SpeakerPageName controls, numbered
 * 1 to 4, into a placeholder and keeps them in an array. LoadPolicy fills each control's name from
 * the policy's page with the same number, or from the default name when there is no policy. Create
 * and update build one SpeakerPageParams per control, in number order, and send the list with the
 * name to the domain.
 */
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.UserPolicies;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.BusinessProcess.Parameters;
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Velrarix.CMS.Web.UserPolicies
{
    public class SpeakerPageNamingSettings : UserPolicySettings
    {
        protected PlaceHolder SpeakerPageNamesPH;

        /// <summary>
        /// The size 4 matches the loop in CreateControls, which puts page i at index i - 1.
        /// </summary>
        private SpeakerPageName[] _speakerPageNameCtrls = new SpeakerPageName[4];

        private void CreateControls()
        {
            for (Int32 i = 1; i <= 4; i++)
            {
                // The controls are created in OnInit on every request, so they exist again before
                // ASP.NET restores posted values into them.
                SpeakerPageName spkrPageName = (SpeakerPageName)LoadControl("~/Users/Policies/SpeakerPageName.ascx");
                // The number is set before the control is added. The number also sets the
                // control's label text.
                spkrPageName.Number = i;
                SpeakerPageNamesPH.Controls.Add(spkrPageName);

                _speakerPageNameCtrls[i - 1] = spkrPageName;
            }
        }

        public override void LoadPolicy(object thePolicy)
        {
            if (thePolicy != null)
            {
                foreach (SpeakerPageName spkrPageName in _speakerPageNameCtrls)
                {
                    // Throws NullReferenceException if the policy is not a SpeakerPageNaming,
                    // because the `as` cast then gives null.
                    spkrPageName.Name = (thePolicy as BusinessModel.UserPolicies.SpeakerPageNaming).GetSpeakerPage(spkrPageName.Number).Name;
                }
            }
            else
            {
                foreach (SpeakerPageName spkrPageName in _speakerPageNameCtrls)
                {
                    // With no policy, each row gets the default name for its number from
                    // SpeakerPage.
                    spkrPageName.Name = SpeakerPage.GetDefaultSpeakerPageName(spkrPageName.Number);
                }
            }
        }

        public override object CreatePolicy(BusinessProcess.UserPolicies thePolicyDomain, string theName, UserPolicyType theType)
        {
            return thePolicyDomain.CreateSpeakerPageNaming(theName, GetSpeakerPages());
        }

        public override object UpdatePolicy(BusinessProcess.UserPolicies thePolicyDomain, Int32 theId, string theName, string theRowVersion)
        {
            return thePolicyDomain.UpdateSpeakerPageNaming(theId, theName, GetSpeakerPages(), theRowVersion);
        }

        public override object CopyPolicy(BusinessProcess.UserPolicies thePolicyDomain, Int32 theId)
        {
            return thePolicyDomain.CopySpeakerPageNaming(theId);
        }

        /// <summary>
        /// Walks the array, so the list is in page order 1 to 4 and holds one entry per control.
        /// </summary>
        private List<ISpeakerPage> GetSpeakerPages()
        {
            List<ISpeakerPage> speakerPages = new List<ISpeakerPage>();

            foreach (SpeakerPageName spkrPageName in _speakerPageNameCtrls)
            {
                speakerPages.Add(new SpeakerPageParams(spkrPageName.Number, spkrPageName.Name));
            }
            return speakerPages;
        }

        protected override void OnInit(EventArgs e)
        {
            CreateControls();
        }
    }
}
