namespace Velrarix.CMS.Web.DevicePolicies
{
	public partial class CAS_FlagsDataEntry
	{
		protected global::Velrarix.CMS.Web.Controls.CMSFieldSet fsCASFlags;

		protected global::System.Web.UI.WebControls.Label lblA;

		protected global::System.Web.UI.WebControls.Label lblB;

		protected global::System.Web.UI.WebControls.Label lblC;

		protected global::System.Web.UI.WebControls.Label lblD;

		protected global::System.Web.UI.WebControls.Label lblTx;

		protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkTxA;

		protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkTxB;

		protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkTxC;

		protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkTxD;

		protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtTx;

		protected global::System.Web.UI.WebControls.Label lblRx;

		protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkRxA;

		protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkRxB;

		protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkRxC;

		protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkRxD;

		protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtRx;

		protected global::System.Web.UI.WebControls.Label lblRxMask;

		protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkRxMaskA;

		protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkRxMaskB;

		protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkRxMaskC;

		protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkRxMaskD;

		protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtRxMask;
	}
}
