#region Using directives

using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Velrarix.CMS;
using System.Net;

#endregion

namespace Velrarix.CMS.Web.NetworkServices
{
    public partial class SNMPRelaySettings : NetworkServiceSettings
    {
        /// <summary>
        /// Builds a space-separated relay string with spaces encoded as "%20": version, address,
        /// community, then the IPv6 address only when one was entered. The parameter is not read.
        /// </summary>
        private string IPAddressToString(IPAddress clientIPAddress)
        {
            // Any selection other than "v2c" yields version "3".
            string result = ddlVersion.SelectedValue == "v2c" ? "2c" : "3";

            result += "%20" + (this.txtPublicIPAddress.Text != "" ? this.txtPublicIPAddress.Text : this.txtPrivateIPAddress.Text);
            
            result += "%20" + this.txtCommunity.Text + (this.txtIP6Address.Text != "" ? "%20" + this.txtIP6Address.Text : "");

            return result;
        }

        protected bool Validate()
        {

            //Check Public IP
            IPAddress clientIPAddress_public;
            // An empty public address fails TryParse, so this returns false whenever the public
            // box is blank, even if a private address is given.
            if (!IPAddress.TryParse(this.txtPublicIPAddress.Text, out clientIPAddress_public))
            {
                return false;
            }

            //Check Private IP
            if (!string.IsNullOrEmpty(this.txtPrivateIPAddress.Text))
            {
                IPAddress clientIPAddress_private;
                if (!IPAddress.TryParse(this.txtPrivateIPAddress.Text, out clientIPAddress_private))
                {
                    return false;
                }
            }

            //Check IP6
            if (!string.IsNullOrEmpty(this.txtIP6Address.Text))
            {
                IPAddress clientIPAddress_ip6;
                if (!IPAddress.TryParse(this.txtIP6Address.Text, out clientIPAddress_ip6))
                {
                    return false;
                }
            }

            return true;
        }


        protected void valRequiredIPAddress_ServerValidate(object source, ServerValidateEventArgs e)
        {

            this.valRequiredIPAddress.ErrorMessage = (string)this.GetGlobalResourceObject("Error", "OneOrMoreIPAddressesRequired");
            // Starts invalid so the checks below must find a non-empty address; with both boxes
            // empty it stays false.
            e.IsValid = false;
            if (!e.IsValid)
            {
                e.IsValid = !string.IsNullOrEmpty(this.txtPublicIPAddress.Text);
                if (e.IsValid)
                {
                    valRequiredIPAddress.Visible = false;
                    trIP6Address.Visible = true;
                    valRegexPublicIPAddress.Visible = true;
                    // Both regex validators are shown only when the private box is empty.
                    valRegexPrivateIPAddress.Visible = valRegexIP6Address.Visible = string.IsNullOrEmpty(this.txtPrivateIPAddress.Text);
                    return;
                }
                e.IsValid = !string.IsNullOrEmpty(this.txtPrivateIPAddress.Text);
                if (e.IsValid)
                {
                    valRequiredIPAddress.Visible = false;
                    trIP6Address.Visible = false;
                    valRegexPublicIPAddress.Visible = valRegexIP6Address.Visible = false;
                    valRegexPrivateIPAddress.Visible = true;
                    return;
                }
            }
        }
    }
}
