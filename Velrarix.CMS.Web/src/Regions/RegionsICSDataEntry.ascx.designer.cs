namespace Velrarix.CMS.Web.Regions
{
    public partial class RegionsICSDataEntry
    {
        protected global::System.Web.UI.WebControls.CustomValidator valMulticastPoolAddressFamily;
        protected global::System.Web.UI.WebControls.CustomValidator valMulticastControlChannelSet;
        protected global::System.Web.UI.WebControls.Label lblIcsController;
        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlIcsController;
        protected global::System.Web.UI.WebControls.CustomValidator valUniqueICSControllerMapping;
        protected global::System.Web.UI.WebControls.CustomValidator validIcsConflictingSipTrunksAddresses;
        protected global::Velrarix.CMS.Web.Controls.CMSLink urlIcsController;
        protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource IcsControllerList_SqlDS;
        protected global::System.Web.UI.WebControls.Label lblCCAddress;
        protected global::Velrarix.CMS.Web.Controls.MulticastAddress txtCCAddress;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trCCIP6Address;
        protected global::System.Web.UI.WebControls.Label lblCCIP6Address;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtCCIP6Address;
        protected global::System.Web.UI.WebControls.CustomValidator validCCIP6AddressError;
        protected global::System.Web.UI.WebControls.Label lblCCPort;
        protected global::Velrarix.CMS.Web.Controls.CMSNumericTextBox txtCCPort;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator valRequiredCCPort;
        protected global::System.Web.UI.WebControls.RangeValidator valRangeCCPort;
        protected global::System.Web.UI.WebControls.Label lblCCTtl;
        protected global::Velrarix.CMS.Web.Controls.TtlValue txtCCTtl;
        protected global::System.Web.UI.WebControls.Label lblCCDscp;
        protected global::Velrarix.CMS.Web.Controls.DscpValue txtCCDscp;
        protected global::System.Web.UI.WebControls.Label lblMediaSbRtp;
        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlMediaSbRtp;
        protected global::Velrarix.CMS.Web.Controls.CMSLink urlMediaSbRtp;
        protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource MediaSbRtpList_SqlDS;
        protected global::System.Web.UI.WebControls.Label lblPoolStartAddress;
        protected global::Velrarix.CMS.Web.Controls.MulticastAddress txtPoolStartAddress;
        protected global::System.Web.UI.WebControls.CustomValidator valRequiredPoolStartAddress;
        protected global::System.Web.UI.WebControls.Label lblPoolSize;
        protected global::Velrarix.CMS.Web.Controls.CMSNumericTextBox txtPoolSize;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator valRequiredPoolSize;
        protected global::System.Web.UI.WebControls.RangeValidator valRangePoolSize;
        protected global::System.Web.UI.WebControls.Label lblPoolPort;
        protected global::Velrarix.CMS.Web.Controls.MulticastPort txtPoolPort;
    }
}
