using System.Web.UI;
using System.Web.UI.WebControls;

namespace Velrarix.CMS.Web.Controls
{
	/// <summary>
	/// The site's multicast address box (~/Controls/MulticastAddress.ascx): a text box whose value must be
	/// given and must be a class D multicast address (IPv6 as well when AllowIP6 is set). A server-side
	/// failure (for example an address already in use) is shown through its custom validator.
	/// </summary>
	[ValidationProperty("Text")]
	public class MulticastAddress : UserControl
	{
		protected CMSTextBox addressTB;
		protected RequiredFieldValidator reqVal;
		protected MulticastValidator multicastVal;
		protected CustomValidator customVal;

		#region Properties
		public string Text
		{
			get { return addressTB.Text; }
			set { addressTB.Text = value; }
		}

		public Unit Width
		{
			get { return addressTB.Width; }
			set { addressTB.Width = value; }
		}

		/// <summary>
		/// Whether an empty address is refused (the required check is on).
		/// </summary>
		public bool Required
		{
			get { return reqVal.Enabled; }
			set { reqVal.Enabled = value; }
		}

		public bool AllowIP6
		{
			get { return multicastVal.AllowIP6; }
			set { multicastVal.AllowIP6 = value; }
		}
		#endregion

		#region Public Method(s)
		public void EnableValidators(bool enable)
		{
			reqVal.Enabled = enable;
			multicastVal.Enabled = enable;
		}

		/// <summary>
		/// Shows the message against the address as a failed validation.
		/// </summary>
		public void SetCustomValidatorError(string errorMessage)
		{
			customVal.ErrorMessage = errorMessage;
			customVal.IsValid = false;
		}
		#endregion
	}
}
