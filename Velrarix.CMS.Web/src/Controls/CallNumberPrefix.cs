using System.Web.UI;
using System.Web.UI.WebControls;

namespace Velrarix.CMS.Web.Controls
{
	/// <summary>
	/// The prefix row of a dial code table (~/Controls/CallNumberPrefix.ascx, markup in part 010): a
	/// label and a box that takes digits only. The controls of the row and the value its pages read
	/// and set.
	/// </summary>
	[ValidationProperty("Value")]
	public partial class CallNumberPrefix : UserControl
	{
		#region Page controls
		protected Label lblPrefix;
		protected CMSTextBox txtPrefix;
		protected RegularExpressionValidator validRegexPrefix;
		#endregion

		/// <summary>
		/// The prefix as typed; an empty box gives an empty string.
		/// </summary>
		public string Value
		{
			get { return txtPrefix.Text; }
			set { txtPrefix.Text = value; }
		}
	}
}
