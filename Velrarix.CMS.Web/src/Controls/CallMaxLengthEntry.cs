using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Velrarix.CMS.Web.Controls
{
	/// <summary>
	/// The maximum length row of a dial code table (~/Controls/CallMaxLengthEntry.ascx, markup
	/// MaxLengthEntry.ascx in part 010): a label and a number box that must be given. The controls of
	/// the row and the value its pages read and set.
	/// </summary>
	[ValidationProperty("Value")]
	public partial class CallMaxLengthEntry : UserControl
	{
		#region Page controls
		protected Label lblMaxLength;
		protected CMSNumericTextBox txtMaxLength;
		protected RangeValidator validateMaxLength;
		protected RequiredFieldValidator validateMaxLengthRequired;
		#endregion

		/// <summary>
		/// Int32.Parse throws on an empty or non-numeric box, so read this only after the page's
		/// validators have passed.
		/// </summary>
		public int Value
		{
			get { return Int32.Parse(txtMaxLength.Text); }
			set { txtMaxLength.Text = value.ToString(); }
		}
	}
}
