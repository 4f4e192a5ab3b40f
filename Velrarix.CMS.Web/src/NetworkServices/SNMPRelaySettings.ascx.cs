/*
 * Builds an argument string from a settings form and validates the form's address fields. Validate
 * parses each filled-in address box. The server-side handler requires a public or private address
 * and changes which IPv6 row and format validators are visible, based on which address is present.
 * The string builder reads the version dropdown and the address and community text boxes directly.
 */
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
        private string IPAddressToString(IPAddress clientIPAddress)
        {
            // A selection of v2c maps to 2c, and any other selection maps to 3.
            string result = ddlVersion.SelectedValue == "v2c" ? "2c" : "3";

            result += "%20" + (this.txtPublicIPAddress.Text != "" ? this.txtPublicIPAddress.Text : this.txtPrivateIPAddress.Text);
            
            // The IPv6 part is appended only when filled, so no trailing separator appears.
            result += "%20" + this.txtCommunity.Text + (this.txtIP6Address.Text != "" ? "%20" + this.txtIP6Address.Text : "");

            return result;
        }

        protected bool Validate()
        {

            //Check Public IP
            IPAddress clientIPAddress_public;
            // The public address is parsed only when one was entered; a private address may
            // stand alone.
            if (!string.IsNullOrEmpty(this.txtPublicIPAddress.Text) && !IPAddress.TryParse(this.txtPublicIPAddress.Text, out clientIPAddress_public))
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

            // Reached only when every non-empty address parsed, so all-empty fields also pass
            // here.
            return true;
        }


        protected void valRequiredIPAddress_ServerValidate(object source, ServerValidateEventArgs e)
        {

            // The message is set first, so it is in place when both fields are empty and the
            // result stays invalid.
            this.valRequiredIPAddress.ErrorMessage = (string)this.GetGlobalResourceObject("Error", "OneOrMoreIPAddressesRequired");
            e.IsValid = false;
            if (!e.IsValid)
            {
                // The public address is checked first, so when present the private branch never
                // runs.
                e.IsValid = !string.IsNullOrEmpty(this.txtPublicIPAddress.Text);
                if (e.IsValid)
                {
                    valRequiredIPAddress.Visible = false;
                    trIP6Address.Visible = true;
                    valRegexPublicIPAddress.Visible = true;
                    // Both regex validators are shown so any entered address is format-checked.
                    valRegexPrivateIPAddress.Visible = valRegexIP6Address.Visible = true;
                    return;
                }
                e.IsValid = !string.IsNullOrEmpty(this.txtPrivateIPAddress.Text);
                if (e.IsValid)
                {
                    valRequiredIPAddress.Visible = false;
                    // With only a private address, the IPv6 row and its format validator are
                    // hidden.
                    trIP6Address.Visible = false;
                    valRegexPublicIPAddress.Visible = valRegexIP6Address.Visible = false;
                    valRegexPrivateIPAddress.Visible = true;
                    return;
                }
            }
        }
    }
}
