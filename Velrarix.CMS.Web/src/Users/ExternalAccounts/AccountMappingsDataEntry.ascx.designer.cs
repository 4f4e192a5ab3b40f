namespace Velrarix.CMS.Web.Users.ExternalAccounts
{
    public partial class AccountMappingsDataEntry
    {
        protected Velrarix.CMS.Web.Controls.CMSFieldSet fsUserFiltering;

        protected System.Web.UI.WebControls.Label lblSite;

        protected Velrarix.CMS.Web.Controls.Filters.SiteFilter siteFilter;

        protected System.Web.UI.WebControls.Label lblRegion;

        protected Velrarix.CMS.Web.Controls.Filters.RegionFilter regionFilter;

        protected System.Web.UI.WebControls.Label lblDeviceType;

        protected Velrarix.CMS.Web.Controls.Filters.DeviceTypeFilter deviceTypeFilter;

        protected System.Web.UI.WebControls.Label lblGroup;

        protected Velrarix.CMS.Web.Controls.Filters.GroupFilter groupFilter;

        protected System.Web.UI.WebControls.Label lblDomain;

        protected Velrarix.CMS.Web.Controls.Filters.DomainFilter domainFilter;

        protected System.Web.UI.HtmlControls.HtmlTableRow trUser;

        protected System.Web.UI.WebControls.Label lblUser;

        protected Velrarix.CMS.Web.Controls.CMSDropDownList ddlUser;

        protected System.Web.UI.WebControls.RequiredFieldValidator valRequiredUser;

        protected Velrarix.CMS.Web.Controls.CMSLink urlUserForDdl;

        protected Velrarix.CMS.Web.Controls.CMSSqlDataSource User_SqlDS;

        protected System.Web.UI.HtmlControls.HtmlTableRow trUserName;

        protected System.Web.UI.WebControls.Label lblUserName;

        protected Velrarix.CMS.Web.Controls.CMSTextBox txtUserName;

        protected Velrarix.CMS.Web.Controls.CMSLink urlUser;

        protected System.Web.UI.WebControls.Label lblAccountType;

        protected Velrarix.CMS.Web.Controls.CMSDropDownList ddlAccountType;

        protected System.Web.UI.WebControls.Label lblAccount;

        protected Velrarix.CMS.Web.Controls.CMSTextBox txtAccount;

        protected System.Web.UI.WebControls.RequiredFieldValidator validRequiredAccount;

        protected System.Web.UI.HtmlControls.HtmlTableRow trActiveDirectoryDomain;

        protected System.Web.UI.WebControls.Label lblActiveDirectoryDomain;

        protected Velrarix.CMS.Web.Controls.CMSDropDownList ddlActiveDirectoryDomain;

        protected System.Web.UI.WebControls.RequiredFieldValidator validRequiredActiveDirectoryDomain;

        protected Velrarix.CMS.Web.Controls.CMSLink urlActiveDirectoryDomain;

        protected Velrarix.CMS.Web.Controls.CMSSqlDataSource ActiveDirectoryDomainList_SqlDS;
    }
}
