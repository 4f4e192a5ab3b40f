namespace Velrarix.CMS.Web.Devices.CloudBase {
    
    
    public partial class ServerDataEntry {
        
        /// <summary>
        /// lblName control.
        /// </summary>
        protected global::System.Web.UI.WebControls.Label lblName;
        
        /// <summary>
        /// txtName control.
        /// </summary>
        protected global::CMSTextBox txtName;
        
        /// <summary>
        /// validRequiredName control.
        /// </summary>
        protected global::System.Web.UI.WebControls.RequiredFieldValidator validRequiredName;
        
        /// <summary>
        /// lblCollection control.
        /// </summary>
        protected global::System.Web.UI.WebControls.Label lblCollection;
        
        /// <summary>
        /// ddlCollection control.
        /// </summary>
        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlCollection;
        
        /// <summary>
        /// urlCollection control.
        /// </summary>
        protected global::Velrarix.CMS.Web.Controls.CMSLink urlCollection;
        
        /// <summary>
        /// Collection_SqlDS control.
        /// </summary>
        protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource Collection_SqlDS;
        
        /// <summary>
        /// lblMACAddress control.
        /// </summary>
        protected global::System.Web.UI.WebControls.Label lblMACAddress;
        
        /// <summary>
        /// txtMACAddress control.
        /// </summary>
        protected global::CMSMaskedTextBox txtMACAddress;
        
        /// <summary>
        /// trDeviceServerRole control.
        /// </summary>
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trDeviceServerRole;
        
        /// <summary>
        /// lblDeviceServer control.
        /// </summary>
        protected global::System.Web.UI.WebControls.Label lblDeviceServer;
        
        /// <summary>
        /// chkDeviceServer control.
        /// </summary>
        protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkDeviceServer;
        
        /// <summary>
        /// trDSPServer control.
        /// </summary>
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trDSPServer;
        
        /// <summary>
        /// lblDSPServer control.
        /// </summary>
        protected global::System.Web.UI.WebControls.Label lblDSPServer;
        
        /// <summary>
        /// chkDSPServer control.
        /// </summary>
        protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkDSPServer;
        
        /// <summary>
        /// trCodecServer control.
        /// </summary>
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trCodecServer;
        
        /// <summary>
        /// lblCodecServer control.
        /// </summary>
        protected global::System.Web.UI.WebControls.Label lblCodecServer;
        
        /// <summary>
        /// chkCodecServer control.
        /// </summary>
        protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkCodecServer;
        
        /// <summary>
        /// trIPAddress control.
        /// </summary>
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trIPAddress;
        
        /// <summary>
        /// lblIPAddress control.
        /// </summary>
        protected global::System.Web.UI.WebControls.Label lblIPAddress;
        
        /// <summary>
        /// txtIPAddress control.
        /// </summary>
        protected global::CMSTextBox txtIPAddress;
        
        /// <summary>
        /// trIP6Address control.
        /// </summary>
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trIP6Address;
        
        /// <summary>
        /// lblIP6Address control.
        /// </summary>
        protected global::System.Web.UI.WebControls.Label lblIP6Address;
        
        /// <summary>
        /// txtIP6Address control.
        /// </summary>
        protected global::CMSTextBox txtIP6Address;
        
        /// <summary>
        /// trSoftwareVersion control.
        /// </summary>
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trSoftwareVersion;
        
        /// <summary>
        /// lblSoftwareVersion control.
        /// </summary>
        protected global::System.Web.UI.WebControls.Label lblSoftwareVersion;
        
        /// <summary>
        /// txtSoftwareVersion control.
        /// </summary>
        protected global::CMSTextBox txtSoftwareVersion;
        
        /// <summary>
        /// trSite control.
        /// </summary>
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trSite;
        
        /// <summary>
        /// lblSiteName control.
        /// </summary>
        protected global::System.Web.UI.WebControls.Label lblSiteName;
        
        /// <summary>
        /// txtSiteName control.
        /// </summary>
        protected global::CMSTextBox txtSiteName;
        
        /// <summary>
        /// urlSite control.
        /// </summary>
        protected global::Velrarix.CMS.Web.Controls.CMSLink urlSite;
        
        /// <summary>
        /// trRegion control.
        /// </summary>
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trRegion;
        
        /// <summary>
        /// lblRegionName control.
        /// </summary>
        protected global::System.Web.UI.WebControls.Label lblRegionName;
        
        /// <summary>
        /// txtRegionName control.
        /// </summary>
        protected global::CMSTextBox txtRegionName;
        
        /// <summary>
        /// urlRegion control.
        /// </summary>
        protected global::Velrarix.CMS.Web.Controls.CMSLink urlRegion;
        
        /// <summary>
        /// fieldsetCommsServer control.
        /// </summary>
        protected global::Velrarix.CMS.Web.Controls.CMSFieldSet fieldsetCommsServer;
        
        /// <summary>
        /// lblLastContactedCMSServer control.
        /// </summary>
        protected global::System.Web.UI.WebControls.Label lblLastContactedCMSServer;
        
        /// <summary>
        /// ddlLastContactedCMSServer control.
        /// </summary>
        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlLastContactedCMSServer;
        
        /// <summary>
        /// urlLastContactCMSServer control.
        /// </summary>
        protected global::Velrarix.CMS.Web.Controls.CMSLink urlLastContactCMSServer;
        
        /// <summary>
        /// LastContactedCMSServer_SqlDS control.
        /// </summary>
        protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource LastContactedCMSServer_SqlDS;
        
        /// <summary>
        /// lblCommsServerLastContacted control.
        /// </summary>
        protected global::System.Web.UI.WebControls.Label lblCommsServerLastContacted;
        
        /// <summary>
        /// txtCommsServerLastContacted control.
        /// </summary>
        protected global::CMSTextBox txtCommsServerLastContacted;
    }
}
