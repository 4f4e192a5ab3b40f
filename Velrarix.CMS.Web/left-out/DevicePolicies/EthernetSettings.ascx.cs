#region "Using directives"

using Velrarix.CMS.Web.Controls;

using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

#endregion

namespace Velrarix.CMS.Web.DevicePolicies
{
    /// <summary>
    /// User control responsible for displaying and accepting input for the Ethernet Data Policy. 
    /// </summary>  
    public class EthernetSettings : UserControl
    {
        /// <summary>
        /// The field set holding the Ethernet settings.
        /// </summary>
        protected CMSFieldSet ethernetSettings;

        /// <summary>
        /// The container for the low MTU warning.
        /// </summary>
        protected HtmlGenericControl divMTUWarning;

        /// <summary>
        /// The low MTU warning label.
        /// </summary>
        protected Label lblWarning;

        /// <summary>
        /// The MTU label.
        /// </summary>
        protected Label lblMTU;

        /// <summary>
        /// The MTU selection list.
        /// </summary>
        protected CMSDropDownList ddlMTU;

        /// <summary>
        /// The row holding the custom MTU input.
        /// </summary>
        protected HtmlTableRow trCustomMTU;

        /// <summary>
        /// The custom MTU input.
        /// </summary>
        protected CMSNumericTextBox txtMTU;

        /// <summary>
        /// The range validator for the custom MTU.
        /// </summary>
        protected RangeValidator validRangeMTU;

        /// <summary>
        /// The required field validator for the custom MTU.
        /// </summary>
        protected RequiredFieldValidator validRequiredMTU;

        /// <summary>
        /// The row holding the IPv6 setting.
        /// </summary>
        protected HtmlTableRow trEnableIPv6;

        /// <summary>
        /// The IPv6 label.
        /// </summary>
        protected Label lblEnableIPv6;

        /// <summary>
        /// The IPv6 check box.
        /// </summary>
        protected CMSCheckBox chkEnableIPv6;

        /// <summary>
        /// The row holding the spanning tree setting.
        /// </summary>
        protected HtmlTableRow trSpanningTreeEnabled;

        /// <summary>
        /// The spanning tree label.
        /// </summary>
        protected Label lblSpanningTreeEnabled;

        /// <summary>
        /// The spanning tree check box.
        /// </summary>
        protected CMSCheckBox chkSpanningTreeEnabled;
    }
}
