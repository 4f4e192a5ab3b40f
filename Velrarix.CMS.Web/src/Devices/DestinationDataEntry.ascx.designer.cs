namespace Velrarix.CMS.Web.Devices
{
	public partial class DestinationDataEntry
	{
		protected global::System.Web.UI.WebControls.Panel DestinationSettingsPanel;
		protected global::Velrarix.CMS.Web.Controls.CMSFieldSet fsDestinationSettings;
		protected global::Telerik.Web.UI.RadMultiPage DestinationDataViews;
		protected global::Telerik.Web.UI.RadPageView GatewayDataView;
		protected global::System.Web.UI.WebControls.Label lblRegion;
		protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlRegion;
		protected global::Velrarix.CMS.Web.Controls.CMSLink urlRegion;
		protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource sqlRegionList;
		protected global::System.Web.UI.WebControls.Label lblGateway;
		protected global::Velrarix.CMS.Web.Controls.DeviceDropDownList ddlGateway;
		protected global::System.Web.UI.WebControls.RequiredFieldValidator validRequiredGateway;
		protected global::System.Web.UI.WebControls.CustomValidator validReceiverError;
		protected global::System.Web.UI.WebControls.CustomValidator validGatewayError;
		protected global::Velrarix.CMS.Web.Controls.CMSLink urlGateway;
		protected global::System.Web.UI.HtmlControls.HtmlTableRow trChannel;
		protected global::System.Web.UI.WebControls.Label lblChannel;
		protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlChannel;
		protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource sqlChannel;
		protected global::Telerik.Web.UI.RadPageView RtpConnectionAddressDataView;
		protected global::System.Web.UI.WebControls.Label lblRtpConnectionAddress;
		protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlRtpConnectionAddress;
		protected global::System.Web.UI.WebControls.RequiredFieldValidator validRequiredRtpConnectionAddress;
		protected global::System.Web.UI.WebControls.CustomValidator validAddressError;
		protected global::Velrarix.CMS.Web.Controls.CMSLink urlRtpConnection;
		protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource sqlRtpConnectionAddress;
		protected global::Telerik.Web.UI.RadPageView RelayAddressDataView;
		protected global::System.Web.UI.WebControls.Label lblRelayAddress;
		protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtRelayAddress;
		protected global::System.Web.UI.WebControls.RequiredFieldValidator validRequiredRelayAddress;
		protected global::System.Web.UI.WebControls.CustomValidator validRelayAddress;
		protected global::System.Web.UI.WebControls.CustomValidator validRelayAddressError;
	}
}
