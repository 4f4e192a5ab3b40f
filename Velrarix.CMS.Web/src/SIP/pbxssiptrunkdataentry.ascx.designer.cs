namespace Velrarix.CMS.Web.SIP
{
    public partial class PbxsSIPTrunkDataEntry
    {
        protected global::Velrarix.CMS.Web.Controls.CMSFieldSet fsGeneral;
        protected global::System.Web.UI.WebControls.Label lblSIPTrunkOutboundType;
        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlSIPTrunkOutboundType;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trDestinationPbx;
        protected global::System.Web.UI.WebControls.Label lblDestinationPbx;
        protected global::Velrarix.CMS.Web.Controls.PBXAddressDropDownList ddlDestinationPbx;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator valDestinationPbx;
        protected global::Velrarix.CMS.Web.Controls.CMSLink urlDestinationPbx;
        protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource PbxList_SqlDS;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trSIPTrunkOutboundAddress;
        protected global::System.Web.UI.WebControls.Label lblSIPTrunkOutboundAddress;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtSIPTrunkOutboundAddress;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator valRequiredOutboundAddress;
        protected global::System.Web.UI.WebControls.CustomValidator valSIPTrunkOutboundAddress;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trSIPTrunkOutboundPort;
        protected global::System.Web.UI.WebControls.Label lblSIPTrunkOutboundPort;
        protected global::Velrarix.CMS.Web.Controls.CMSNumericTextBox txtSIPTrunkOutboundPort;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator valRequiredSIPTrunkOutboundPort;
        protected global::System.Web.UI.WebControls.RangeValidator valRangeSIPTrunkOutboundPort;
        protected global::System.Web.UI.WebControls.Label lblSIPTrunkLabel;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtSIPTrunkLabel;
        protected global::System.Web.UI.WebControls.Label lblSIPTrunkPriority;
        protected global::Velrarix.CMS.Web.Controls.CMSNumericTextBox txtSIPTrunkPriority;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvSIPTrunkPriority;
        protected global::System.Web.UI.WebControls.RangeValidator rvSIPTrunkPriority;
        protected global::System.Web.UI.WebControls.Label lblPolicy;
        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlPolicy;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator valPolicy;
        protected global::Velrarix.CMS.Web.Controls.CMSLink urlPolicy;
        protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource SipList_SqlDS;
    }
}
