namespace Velrarix.CMS.Web.Devices
{
   public partial class DeviceSeatingWindow
   {
      protected global::System.Web.UI.WebControls.Localize Localize1;
      protected global::System.Web.UI.WebControls.Label lblDeviceName;
      protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtDeviceName;
      protected global::System.Web.UI.WebControls.CustomValidator validExceptionThrown;
      protected global::System.Web.UI.HtmlControls.HtmlTableRow trCloudBaseCollection;
      protected global::System.Web.UI.WebControls.Label lblCloudBaseCollections;
      protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlCloudBaseCollection;
      protected global::System.Web.UI.WebControls.RequiredFieldValidator valRequiredCloudBaseCollection;
      protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource CloudBaseCollection_SqlDS;
      protected global::System.Web.UI.WebControls.Label lblNotSeated;
      protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkNotSeated;
      protected global::System.Web.UI.WebControls.Label lblSite;
      protected global::Velrarix.CMS.Web.Controls.Filters.SiteFilter siteFilter;
      protected global::System.Web.UI.WebControls.Label lblRegion;
      protected global::Velrarix.CMS.Web.Controls.Filters.RegionFilter regionFilter;
      protected global::System.Web.UI.WebControls.Label lblGroup;
      protected global::Velrarix.CMS.Web.Controls.Filters.GroupFilter groupFilter;
      protected global::System.Web.UI.WebControls.Label lblDomain;
      protected global::Velrarix.CMS.Web.Controls.Filters.DomainFilter domainFilter;
      protected global::System.Web.UI.WebControls.Label lblUser;
      protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlUser;
      protected global::System.Web.UI.WebControls.RequiredFieldValidator valRequiredUser;
      protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource User_SqlDS;

      public new global::Velrarix.CMS.Web.Pages.CMSWindowMaster Master
      {
         get
         {
            return (global::Velrarix.CMS.Web.Pages.CMSWindowMaster)base.Master;
         }
      }
   }
}
