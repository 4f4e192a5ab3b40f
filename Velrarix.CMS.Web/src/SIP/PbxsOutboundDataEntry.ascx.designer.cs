namespace Velrarix.CMS.Web.SIP
{
    public partial class PbxsOutboundDataEntry
    {
        protected global::System.Web.UI.WebControls.CustomValidator validateLengths;

        protected global::Velrarix.CMS.Web.Controls.CallMaxLengthEntry maxLengthInternal;

        protected global::Velrarix.CMS.Web.Controls.CallNumberPrefix prefixInternal;

        protected global::Velrarix.CMS.Web.Controls.CallMaxLengthEntry maxLengthLocal;

        protected global::Velrarix.CMS.Web.Controls.CallNumberPrefix prefixLocal;

        protected global::Velrarix.CMS.Web.Controls.CallMaxLengthEntry maxLengthNational;

        protected global::Velrarix.CMS.Web.Controls.CallNumberPrefix prefixNational;

        protected global::System.Web.UI.WebControls.Label lblInternationalAC;

        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtInternationalAC;

        protected global::System.Web.UI.WebControls.RegularExpressionValidator validateInternationalACRegex;

        protected global::System.Web.UI.WebControls.RequiredFieldValidator validateInternationalACRequired;

        protected global::Velrarix.CMS.Web.Controls.CallNumberPrefix prefixInternational;
    }
}
