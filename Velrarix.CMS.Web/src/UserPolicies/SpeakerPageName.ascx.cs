/*
 * One speaker page naming row. The editable name is kept in a text box. The page number is kept in
 * a hidden field so it lasts across postbacks, and setting the number also writes it into a label
 * formatted from a local resource.
 */
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Web.Controls;
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Velrarix.CMS.Web.UserPolicies
{
    public class SpeakerPageName : UserControl
    {
        protected Label lblSpeakerPageName;
        protected HiddenField hiddednSpeakerPageNumber;
        protected CMSTextBox txtSpeakerPageName;

        public String Name { get { return txtSpeakerPageName.Text; } set { txtSpeakerPageName.Text = value; } }

        public Int32 Number
        {
            get
            {
                // Int32.Parse throws FormatException while the hidden field is empty, for example
                // before Number has ever been set.
                return Int32.Parse(hiddednSpeakerPageNumber.Value);
            }
            set
            {
                lblSpeakerPageName.Text = String.Format(GetLocalResourceObject("SpeakerPageNamingLabel").ToString(), value);
                hiddednSpeakerPageNumber.Value = value.ToString();
            }
        }
    }
}
