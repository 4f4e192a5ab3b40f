/*
 * Entry form for a site's name and remote flag, read and written through SiteName and RemoteSite
 * and filled by SetSite. When SB534N integration is on, both fields are locked, except the name of
 * a remote site or of a new site. New sites then default to remote.
 */
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Common;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace Velrarix.CMS.Web.Sites
{
	public partial class SitesDataEntry : System.Web.UI.UserControl
	{
		// Controls
		protected Label lblSiteName;
		protected Controls.CMSTextBox txtSiteName;
		protected RequiredFieldValidator validRequiredName;

		protected HtmlTableRow trRemoteSite;
		protected Label lblRemoteSite;
		protected Controls.CMSCheckBox chkRemoteSite;

		// Properties
		public string SiteName
		{
			set
			{
				txtSiteName.Text = value;
			}
			get
			{
				return txtSiteName.Text;
			}
		}
		public bool RemoteSite
		{
			set
			{
				chkRemoteSite.Checked = value;
			}
			get
			{
				return chkRemoteSite.Checked;
			}
		}

		// Methods

		public void SetSite(BusinessModel.Site value)
		{
			// Both fields start locked when integrated. The branches below reopen only the name
			// box.
			txtSiteName.Enabled = !SB534NIntegration.IsIntegrated();
			chkRemoteSite.Enabled = !SB534NIntegration.IsIntegrated();
			if (value != null)
			{
				SiteName = value.Name;
				RemoteSite = value.RemoteSite;

				if (SB534NIntegration.IsIntegrated() && RemoteSite)
				{
					txtSiteName.Enabled = true;
				}
			}
			else
			{
				SiteName = string.Empty;
				// The default comes from the Site model's column attribute, and that string must
				// parse as a bool.
				RemoteSite = bool.Parse(DataColumnAttribute.GetDefaultValue(typeof(BusinessModel.Site), "RemoteSite"));

				if (SB534NIntegration.IsIntegrated())
				{
					txtSiteName.Enabled = true;
					RemoteSite = true;
				}
			}
		}

		protected void Page_Load(object sender, System.EventArgs e)
		{
			// The name's length is capped at the model's column length.
			txtSiteName.MaxLength = DataColumnAttribute.GetLength(typeof(BusinessModel.Site), "Name");
		}
	}
}
