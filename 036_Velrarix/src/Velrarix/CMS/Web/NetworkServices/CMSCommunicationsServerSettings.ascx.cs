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
using Velrarix.CMS.Common.Security;
using Velrarix.CMS.Services;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.DataAware;
using Velrarix.CMS.Web.ModuleFramework;
using Velrarix.CMS.Web.Utility;

namespace Velrarix.CMS.Web.NetworkServices
{
	public partial class CMSCommunicationsServerSettings : CMSDataAwareWebUserControl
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
			if (DataSource != null && DataSource.State == CMSObjectState.New &&   Application != null)
				e.Command.Parameters["@ownCMSServerId"].Value = Application.ID;
#endif
		}

		#endregion

	}
}
