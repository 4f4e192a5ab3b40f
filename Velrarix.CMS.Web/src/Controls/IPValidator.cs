using System.Globalization;
using System.Web.UI.WebControls;

namespace Velrarix.CMS.Web.Controls
{
    /// <summary>
    /// Custom validator hooked into the server-side validation
    /// for IPv4 addresses in dotted form (four numbers from 0 to 255).
    ///
    /// The unicast and multicast validators narrow it down by the first numbers.
    /// </summary>
    public class IPValidator : CustomValidator
    {
        /// <summary>
        /// Checks the dotted IPv4 form, then raises ServerValidate as a custom validator does.
        /// </summary>
        /// <param name="value">The value to check</param>
        /// <returns>True if it is a valid IP address, false otherwise.</returns>
        protected override bool OnServerValidate(string value)
        {
            string[] ipPortions = value.Split('.');
            if (ipPortions.Length != 4)
            {
                return false;
            }

            foreach (string ipPortion in ipPortions)
            {
                int number;
                if (!int.TryParse(ipPortion, NumberStyles.None, CultureInfo.InvariantCulture, out number) || number > 255)
                {
                    return false;
                }
            }

            return base.OnServerValidate(value);
        }
    }
}
