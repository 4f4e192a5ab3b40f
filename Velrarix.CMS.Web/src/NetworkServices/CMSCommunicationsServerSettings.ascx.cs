using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Resources;

using Velrarix.CMS.Common;
using Velrarix.CMS.Web.Controls;

namespace Velrarix.CMS.Web.NetworkServices
{
	public partial class CMSCommunicationsServerSettings : NetworkServiceSettings
	{
		#region Event handling

		protected override void OnInit(EventArgs e)
		{
			base.OnInit(e);
		}

		protected void valRequiredIPAddress_ServerValidate(object source, ServerValidateEventArgs args)
		{
			if (txtPublicIPAddress.Text.Length == 0 &&
				txtPrivateIPAddress.Text.Length == 0 &&
				txtIP6Address.Text.Length == 0)
				args.IsValid = false;
			else
				args.IsValid = true;
		}

		protected void SecondaryCMSServerList_SqlDS_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
		{
#if !CMS
			if (GetNetworkServiceId != null)
				e.Command.Parameters["@ownCMSServerId"].Value = GetNetworkServiceId();
#endif
		}

		#endregion

	}
}
