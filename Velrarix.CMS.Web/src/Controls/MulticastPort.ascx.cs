/*
 * Wraps a numeric text box for a multicast port, with required, range and even-number validators.
 * Page_Load fixes the allowed range to 1024–65534.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.Web.Controls
{
	[ValidationProperty("Text")]
	public partial class MulticastPort : System.Web.UI.UserControl
	{
		#region Properties
		public bool Required
		{
			get
			{
				// Required toggles only whether the required validator is shown, while
				// EnableValidators switches all three validators together.
				return reqVal.Visible;
			}
			set
			{
				reqVal.Visible = value;
			}
		}

		public string Text
		{
			get
			{
				return portNTB.Text;
			}
			set
			{
				portNTB.Text = value;
			}
		}

		public Unit Width
		{
			set { portNTB.Width = value; }
		}
		#endregion

		#region Public Method(s)
		public void EnableValidators(bool enable)
		{
			reqVal.Enabled = enable;
			rangeVal.Enabled = enable;
			evenNumberVal.Enabled = enable;
		}
		#endregion

		#region Page Events
		protected void Page_Load(object sender, EventArgs e)
		{
			// The length of "65534" gives a limit of 5 characters.
			portNTB.MaxLength = 65534.ToString().Length;
			rangeVal.MinimumValue = 1024.ToString();
			rangeVal.MaximumValue = 65534.ToString();
			
			rangeVal.ErrorMessage = Constants.InvalidPortMessage;
			rangeVal.ErrorMessage = Constants.InvalidPortMessage;
		}
		#endregion
	}
}
