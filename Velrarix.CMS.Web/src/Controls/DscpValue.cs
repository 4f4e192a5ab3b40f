using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Velrarix.CMS.Web.Controls
{
	/// <summary>
	/// The DSCP (differentiated services code point) box (~/Controls/DscpValue.ascx): a number from 0 to 63 that
	/// must be given. The controls of the box and the members its pages read.
	/// </summary>
	[ValidationProperty("Text")]
	public partial class DscpValue : UserControl
	{
		#region Page controls
		protected CMSNumericTextBox dscpNTB;
		protected RequiredFieldValidator reqVal;
		protected RangeValidator rangeVal;
		#endregion

		#region Properties
		public string Text
		{
			get { return dscpNTB.Text; }
			set { dscpNTB.Text = value; }
		}

		public Unit Width
		{
			get { return dscpNTB.Width; }
			set { dscpNTB.Width = value; }
		}
		#endregion

		#region Page Events
		protected void Page_Load(object sender, EventArgs e)
		{
			// DSCP is a 6-bit field: 0 to 63, at most 2 digits.
			dscpNTB.MaxLength = 63.ToString().Length;
			rangeVal.MinimumValue = 0.ToString();
			rangeVal.MaximumValue = 63.ToString();
		}
		#endregion
	}
}
