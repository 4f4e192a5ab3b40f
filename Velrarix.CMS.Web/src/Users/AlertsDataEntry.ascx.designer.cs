namespace Velrarix.CMS.Web.Users
{
	public partial class AlertsDataEntry
	{
		protected System.Web.UI.WebControls.Label lblTitle;
		protected Velrarix.CMS.Web.Controls.CMSTextBox txtName;
		protected System.Web.UI.WebControls.Label lblPriority;
		protected Velrarix.CMS.Web.Controls.CMSNumericTextBox txtPriority;
		protected System.Web.UI.WebControls.RequiredFieldValidator validRequiredPriority;
		protected System.Web.UI.WebControls.RangeValidator validRangePriority;
		protected System.Web.UI.WebControls.Label lblMode;
		protected Velrarix.CMS.Web.Controls.CMSDropDownList ddlMode;
		protected System.Web.UI.WebControls.Label lblRingTone;
		protected Velrarix.CMS.Web.Controls.CMSDropDownList ddlRingTone;
		protected System.Web.UI.WebControls.Label lblVolume;
		protected Velrarix.CMS.Web.Controls.CMSDropDownList ddlVolume;
		protected System.Web.UI.WebControls.Label lblStyle;
		protected Velrarix.CMS.Web.Controls.CMSDropDownList ddlStyle;
	}
}
