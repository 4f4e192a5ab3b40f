using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Velrarix.CMS.Web.Controls;

namespace Velrarix.CMS.Web.Appearances
{
    /// <summary>
    /// Controls the PrivacyAppearanceSettings.ascx for this path
    /// </summary>
    public partial class PrivacyAppearanceSettings : System.Web.UI.UserControl
    {

        /// <summary>
        /// Handles the Load event of the Page control
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Initializes the objects on this page
        /// </summary>
        private void Initialize( )
        {
            // The markup gives this validator no ControlToValidate, so only the client function
            // named here runs it; a script function with exactly this name must be on the page.
            validSourceAddressInUseError.ClientValidationFunction = "sourceAddressValidation";
            // If the Error resources lack this key, the lookup returns null and ToString throws.
            validSourceAddressInUseError.ErrorMessage = GetGlobalResourceObject( "Error", "SourceAddressInUseWithPrivacy" ).ToString( );
        }

    }
}
