using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Velrarix.CMS.Web.Controls
{
	/// <summary>
	/// The multicast time-to-live box (~/Controls/TtlValue.ascx): a hop count from 1 to 255 that must be given.
	/// </summary>
	[ValidationProperty("Text")]
	public class TtlValue : UserControl
	{
		#region Page controls
		protected CMSNumericTextBox ttlNTB;
		protected RequiredFieldValidator reqVal;
		protected RangeValidator rangeVal;
		#endregion

		#region Properties
		public string Text
		{
			get { return ttlNTB.Text; }
			set { ttlNTB.Text = value; }
		}

		public Unit Width
		{
			get { return ttlNTB.Width; }
			set { ttlNTB.Width = value; }
		}
		#endregion

		#region Page Events
		protected void Page_Load(object sender, EventArgs e)
		{
			// A time-to-live is an 8-bit hop count; 0 would never leave the sender.
			ttlNTB.MaxLength = 255.ToString().Length;
			rangeVal.MinimumValue = 1.ToString();
			rangeVal.MaximumValue = 255.ToString();
		}
		#endregion
	}
}
