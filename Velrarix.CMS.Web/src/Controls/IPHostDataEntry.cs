using System;
using System.Web.UI;
using System.Web.UI.WebControls;

using Velrarix.CMS.BusinessModel.NetworkServices;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.Web.Controls
{
	/// <summary>
	/// Data entry for one server host (~/Controls/IPHostDataEntry.ascx): its address (an IP address or a host
	/// name), its port and whether it is reached over SSL. The row version of the host is kept across post backs.
	/// </summary>
	public class IPHostDataEntry : UserControl
	{
		private const string RowVersion_ViewStateKey = "RowVersion";

		#region Page controls
		protected Label lblAddress;
		protected CMSTextBox txtAddress;
		protected RequiredFieldValidator validAddress;
		protected CustomValidator valAddress;
		protected CMSNumericTextBox txtPort;
		protected RequiredFieldValidator validPort;
		protected RangeValidator validRangePort;
		protected CMSCheckBox chkUseSSL;
		#endregion

		#region Properties
		public string Address
		{
			get { return txtAddress.Text.Trim(); }
		}

		/// <summary>
		/// The caption shown before the host's address.
		/// </summary>
		public string AddressLabel
		{
			get { return lblAddress.Text; }
			set { lblAddress.Text = value; }
		}

		/// <summary>
		/// Whether the address and port must be given; a host that is not required may be left blank.
		/// </summary>
		public bool Required { get; set; }

		private string RowVersion
		{
			get { return (string)ViewState[RowVersion_ViewStateKey] ?? string.Empty; }
			set { ViewState[RowVersion_ViewStateKey] = value; }
		}
		#endregion

		#region Public Method(s)
		public void SetHostInfo(IPHostParams hostInfo)
		{
			txtAddress.Text = hostInfo.Address;
			txtPort.Text = hostInfo.Port.ToString();
			chkUseSSL.Checked = hostInfo.UseSSL;
			RowVersion = hostInfo.RowVersion;
		}

		/// <summary>
		/// The port must have passed the validators; an empty or non-numeric port throws.
		/// </summary>
		public IPHostParams GetHostInfo()
		{
			return new IPHostParams(Address, int.Parse(txtPort.Text), chkUseSSL.Checked, RowVersion);
		}
		#endregion

		#region Page Events
		protected void Page_Load(object sender, EventArgs e)
		{
			// Ports from 1 to 65535; the box takes at most 5 digits.
			validRangePort.MinimumValue = 1.ToString();
			validRangePort.MaximumValue = 65535.ToString();
			validAddress.Enabled = validPort.Enabled = Required;
		}

		/// <summary>
		/// An IPv4 or IPv6 address or a host name is accepted.
		/// </summary>
		protected void valAddress_ServerValidate(object source, ServerValidateEventArgs args)
		{
			args.IsValid = NetworkAddress.ValidAddress(args.Value.Trim());
		}
		#endregion
	}
}
