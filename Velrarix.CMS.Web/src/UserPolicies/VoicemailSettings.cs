/*
 * Edits a voicemail policy's address. LoadPolicy fills the text box and caps its length from the
 * data column, Create and Update pass the current address to the UserPolicies business process,
 * and Copy needs only the id.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Velrarix.CMS.BusinessModel.UserPolicies;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.Web.UserPolicies
{
    public partial class VoicemailSettings : UserPolicySettings
    {
        public string Address
        {
            get
            {
                return txtAddress.Text;
            }

            set
            {
                txtAddress.Text = value;
            }
        }

        public override void LoadPolicy(object thePolicy)
        {
            // Input is limited to the length declared on the VoicemailAddress column.
            txtAddress.MaxLength = DataColumnAttribute.GetLength(typeof(Voicemail), "VoicemailAddress");

            if (thePolicy != null)
            {
                // A non-null policy must be a Voicemail, since its VoicemailAddress is read
                // straight after the as-cast.
                this.Address = (thePolicy as Voicemail).VoicemailAddress;
            }
            else
            {
                this.Address = string.Empty;
            }
        }

        public override object CreatePolicy(Velrarix.CMS.BusinessProcess.UserPolicies thePolicyDomain, string theName, UserPolicyType theType)
        {
            return thePolicyDomain.CreateVoicemail(theName, this.Address);
        }

        public override object UpdatePolicy(Velrarix.CMS.BusinessProcess.UserPolicies thePolicyDomain, int theId, string theName, string theRowVersion)
        {
            return thePolicyDomain.UpdateVoicemail(theId, theName, theRowVersion, this.Address);
        }

        public override object CopyPolicy(Velrarix.CMS.BusinessProcess.UserPolicies thePolicyDomain, int theId)
        {
            return thePolicyDomain.CopyVoicemail(theId);
        }
    }
}
