namespace Velrarix.CMS.Web.SIP
{
    public partial class BulkCreateSipTrunksWindow
    {
        protected global::System.Web.UI.WebControls.Localize Localize1;
        protected global::System.Web.UI.WebControls.Label lblSourcePBX;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtSourcePbx;
        protected global::System.Web.UI.WebControls.HiddenField hidSourcePbxId;
        protected global::System.Web.UI.WebControls.CustomValidator validExceptionThrown;
        protected global::System.Web.UI.WebControls.Label Label2;
        protected global::Velrarix.CMS.Web.Controls.CMSCheckBox cbCheckAll;
        protected global::System.Web.UI.WebControls.Label lblCheckAll;
        protected global::System.Web.UI.WebControls.Label lblCount;
        protected global::System.Web.UI.WebControls.Repeater rptCheckboxes;
        protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource ICSS_SqlDS;
        protected global::System.Web.UI.WebControls.Label lblPolicy;
        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlPolicy;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator valPolicy;
        protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource SipList_SqlDS;
        protected global::System.Web.UI.WebControls.Label lblBidirectional;
        protected global::Velrarix.CMS.Web.Controls.CMSCheckBox cbBidirectional;
    }
}
