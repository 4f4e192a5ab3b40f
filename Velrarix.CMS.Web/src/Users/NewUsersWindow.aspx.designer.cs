namespace Velrarix.CMS.Web.Users
{
    public partial class NewUsersWindow
    {
        protected global::System.Web.UI.WebControls.Localize Localize1;
        protected global::System.Web.UI.WebControls.Label lblUserTemplate;
        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlUserTemplate;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator valRequiredUserTemplate;
        protected global::System.Web.UI.WebControls.CustomValidator validExceptionThrown;
        protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource UserTemplates_SqlDS;
        protected global::System.Web.UI.WebControls.Label lblNewUserCount;
        protected global::Velrarix.CMS.Web.Controls.CMSNumericTextBox txtNewUserCount;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator valRequiredNewUserCount;
        protected global::System.Web.UI.WebControls.RangeValidator valRangeNewUserCount;
        protected global::System.Web.UI.WebControls.Label lblUserName;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtUserName;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator valRequiredUserName;
        protected global::System.Web.UI.WebControls.Label lblGenerateiSeriesLogon;
        protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkGenerateISeriesLogon;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trLogonPIN;
        protected global::System.Web.UI.WebControls.Label lblLogonPIN;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtLogonPIN;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator valRegexPIN;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator valRequiredLogonPIN;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trVerifyLogonPIN;
        protected global::System.Web.UI.WebControls.Label lblVerifyLogonPIN;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtVerifyLogonPIN;
        protected global::System.Web.UI.WebControls.CompareValidator valCompareLogonPIN;
        protected global::System.Web.UI.WebControls.Label lblGenerateiD808Logon;
        protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkGenerateID808Logon;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trLogonPassword;
        protected global::System.Web.UI.WebControls.Label lblLogonPassword;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtLogonPassword;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trVerifyLogonPassword;
        protected global::System.Web.UI.WebControls.Label lblVerifyLogonPassword;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtVerifyLogonPassword;
        protected global::System.Web.UI.WebControls.CompareValidator valCompareLogonPassword;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trGenerateIntercomLogonPIN;
        protected global::System.Web.UI.WebControls.Label lblGenerateIntercomLogon;
        protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkGenerateIntercomLogon;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trIntercomLogonPIN;
        protected global::System.Web.UI.WebControls.Label lblIntercomLogonPIN;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtIntercomLogonPIN;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator valRegexIntercomPIN;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator valRequiredIntercomLogonPIN;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trVerifyIntercomLogonPIN;
        protected global::System.Web.UI.WebControls.Label lblVerifyIntercomLogonPIN;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtVerifyIntercomLogonPIN;
        protected global::System.Web.UI.WebControls.CompareValidator valCompareIntercomLogonPIN;
    }
}
