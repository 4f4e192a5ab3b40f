namespace Velrarix.CMS.Web.DevicePolicies
{
    public partial class SnmpSettings
    {
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trVersion;
        protected global::System.Web.UI.WebControls.Label lblversion;
        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlVersion;

        protected global::System.Web.UI.HtmlControls.HtmlTableRow trAuthScheme;
        protected global::System.Web.UI.WebControls.Label lblAuthScheme;
        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlAuthScheme;

        protected global::System.Web.UI.HtmlControls.HtmlTableRow trAuthName;
        protected global::System.Web.UI.WebControls.Label lblAuthName;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtAuthName;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator valRequiredAuthName;

        protected global::System.Web.UI.HtmlControls.HtmlTableRow trChangePassword;
        protected global::Velrarix.CMS.Web.Controls.FormButton btnChangePassword;

        protected global::System.Web.UI.HtmlControls.HtmlTableRow trAuthPassword;
        protected global::System.Web.UI.WebControls.Label lblAuthPassword;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtAuthPassword;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator valRequiredAuthPassword;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator valRegexAuthPassword;

        protected global::System.Web.UI.HtmlControls.HtmlTableRow trVerifyAuthPassword;
        protected global::System.Web.UI.WebControls.Label lblVerifyPassword;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtAuthPasswordConfirm;
        protected global::System.Web.UI.WebControls.CompareValidator valConfirmAuthPassword;

        protected global::System.Web.UI.HtmlControls.HtmlTableRow trEncryptionScheme;
        protected global::System.Web.UI.WebControls.Label lblEncryptionScheme;
        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlEncryptionScheme;

        protected global::System.Web.UI.HtmlControls.HtmlTableRow trChangeEncryptionPassword;
        protected global::Velrarix.CMS.Web.Controls.FormButton btnChangeEncryptionPassword;

        protected global::System.Web.UI.HtmlControls.HtmlTableRow trEncryptionPassword;
        protected global::System.Web.UI.WebControls.Label lblEncryptionPassword;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtEncryptionPassword;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator valEncryptionPassword;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator valRegexEncryptionPassword;

        protected global::System.Web.UI.HtmlControls.HtmlTableRow trVerifyEncryptionPassword;
        protected global::System.Web.UI.WebControls.Label lblVerifyEncryptionPassword;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtVerifyEncryptionPassword;
        protected global::System.Web.UI.WebControls.CompareValidator valVerifyEncryptionPassword;

        protected global::System.Web.UI.WebControls.Label lblSnmp1;
        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlManager1;
        protected global::Velrarix.CMS.Web.Controls.CMSLink urlManager1;
        protected global::System.Web.UI.WebControls.Label lblSnmp2;
        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlManager2;
        protected global::Velrarix.CMS.Web.Controls.CMSLink urlManager2;
        protected global::System.Web.UI.WebControls.Label lblSnmp3;
        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlManager3;
        protected global::Velrarix.CMS.Web.Controls.CMSLink urlManager3;
        protected global::System.Web.UI.WebControls.Label lblSnmp4;
        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlManager4;
        protected global::Velrarix.CMS.Web.Controls.CMSLink urlManager4;
        protected global::System.Web.UI.WebControls.Label lblSnmp5;
        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlManager5;
        protected global::Velrarix.CMS.Web.Controls.CMSLink urlManager5;
        protected global::System.Web.UI.WebControls.Label lblSnmp6;
        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlManager6;
        protected global::Velrarix.CMS.Web.Controls.CMSLink urlManager6;
        protected global::System.Web.UI.WebControls.Label lblSnmp7;
        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlManager7;
        protected global::Velrarix.CMS.Web.Controls.CMSLink urlManager7;
        protected global::System.Web.UI.WebControls.Label lblSnmp8;
        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlManager8;
        protected global::Velrarix.CMS.Web.Controls.CMSLink urlManager8;
        protected global::System.Web.UI.WebControls.Label lblSnmp9;
        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlManager9;
        protected global::Velrarix.CMS.Web.Controls.CMSLink urlManager9;
        protected global::System.Web.UI.WebControls.Label lblSnmp10;
        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlManager10;
        protected global::Velrarix.CMS.Web.Controls.CMSLink urlManager10;

        protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource List_SqlDS;

        protected global::System.Web.UI.WebControls.Label lblSnmp11;
        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlManager11;
        protected global::Velrarix.CMS.Web.Controls.CMSLink urlManager11;
        protected global::System.Web.UI.WebControls.Label lblSnmp12;
        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlManager12;
        protected global::Velrarix.CMS.Web.Controls.CMSLink urlManager12;
        protected global::System.Web.UI.WebControls.Label lblSnmp13;
        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlManager13;
        protected global::Velrarix.CMS.Web.Controls.CMSLink urlManager13;
        protected global::System.Web.UI.WebControls.Label lblSnmp14;
        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlManager14;
        protected global::Velrarix.CMS.Web.Controls.CMSLink urlManager14;
        protected global::System.Web.UI.WebControls.Label lblSnmp15;
        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlManager15;
        protected global::Velrarix.CMS.Web.Controls.CMSLink urlManager15;
        protected global::System.Web.UI.WebControls.Label lblSnmp16;
        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlManager16;
        protected global::Velrarix.CMS.Web.Controls.CMSLink urlManager16;
        protected global::System.Web.UI.WebControls.Label lblSnmp17;
        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlManager17;
        protected global::Velrarix.CMS.Web.Controls.CMSLink urlManager17;
        protected global::System.Web.UI.WebControls.Label lblSnmp18;
        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlManager18;
        protected global::Velrarix.CMS.Web.Controls.CMSLink urlManager18;
        protected global::System.Web.UI.WebControls.Label lblSnmp19;
        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlManager19;
        protected global::Velrarix.CMS.Web.Controls.CMSLink urlManager19;
        protected global::System.Web.UI.WebControls.Label lblSnmp20;
        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlManager20;
        protected global::Velrarix.CMS.Web.Controls.CMSLink urlManager20;
    }
}
