namespace Velrarix.CMS.Web.Controls
{
	public partial class MulticastPort
	{
		protected CMSNumericTextBox portNTB;
		protected System.Web.UI.WebControls.RequiredFieldValidator reqVal;
		protected System.Web.UI.WebControls.RangeValidator rangeVal;
		protected System.Web.UI.WebControls.RegularExpressionValidator evenNumberVal;
	}
}
