/*
 * Supplies the Selecting handler that the DNS server data source attaches, which fills
 * @IPv6Enabled just before each query runs.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using Velrarix.CMS;
using Velrarix.CMS.Common;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Indigo;
using Telerik.Web.UI;

namespace Velrarix.CMS.Web.Devices
{
    public partial class IPSettingsDataEntry : UserControl
    {
        #region Private data elements

        #endregion

        #region Protected methods

        protected void SqlDS_Selecting_IP6Enabled( object sender , SqlDataSourceSelectingEventArgs e )
        {
            // Writes 1 when SWITCH_ON equals the IPv6 addressing constant, otherwise 0; the query
            // keeps IPv6 rows only on 1.
            e.Command.Parameters[ "@IPv6Enabled" ].Value = ( CMSConstants.SWITCH_ON == CMS.CMSConstants.IPAddressingVersion.IPv6 ) ? 1 : 0;
        }
        #endregion
    }
}
