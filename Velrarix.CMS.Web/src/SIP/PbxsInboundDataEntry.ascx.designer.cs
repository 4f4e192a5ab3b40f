namespace Velrarix.CMS.Web.SIP
{
    public partial class PbxsInboundDataEntry
    {
        protected global::System.Web.UI.WebControls.CustomValidator validateLengths;

        protected global::Velrarix.CMS.Web.Controls.CallMaxLengthEntry maxLengthInternal;

        protected global::Velrarix.CMS.Web.Controls.CallNumberPrefix prefixInternal;

        protected global::Velrarix.CMS.Web.Controls.CallMaxLengthEntry maxLengthLocal;

        protected global::Velrarix.CMS.Web.Controls.CallNumberPrefix prefixLocal;

        protected global::Velrarix.CMS.Web.Controls.CallMaxLengthEntry maxLengthNational;

        protected global::Velrarix.CMS.Web.Controls.CallNumberPrefix prefixNational;

        protected global::Velrarix.CMS.Web.Controls.CallNumberPrefix prefixInternational;
    }
}
