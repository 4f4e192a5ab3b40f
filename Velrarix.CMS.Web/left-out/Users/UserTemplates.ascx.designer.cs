using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Velrarix.CMS.Common;
using Velrarix.CMS.Web;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Security;
using Telerik.Web.UI;

namespace Velrarix.CMS.Web.Users {


    public partial class UserTemplates {
        /// <summary>
        /// Profile property.
        /// </summary>
        protected new global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        

        /// <summary>
        /// ApplicationInstance property.
        /// </summary>
        protected new global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// UsersSplitter control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Telerik.Web.UI.RadSplitter UsersSplitter;
        
        /// <summary>
        /// UsersGridPane control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Telerik.Web.UI.RadPane UsersGridPane;
        
        /// <summary>
        /// UsersNavBar control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Velrarix.CMS.Web.Users.UsersNavigationBar UsersNavBar;
        
        /// <summary>
        /// UsersToolbar control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Velrarix.CMS.Web.Controls.ToolbarControl UsersToolbar;
        
        /// <summary>
        /// NewButton control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Velrarix.CMS.Web.Controls.ToolbarButton NewButton;
        
        /// <summary>
        /// DeleteButton control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Velrarix.CMS.Web.Controls.ToolbarButton DeleteButton;
        
        /// <summary>
        /// ApplyButton control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Velrarix.CMS.Web.Controls.ToolbarButton ApplyButton;
        
        /// <summary>
        /// CopyButton control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Velrarix.CMS.Web.Controls.ToolbarButton CopyButton;
        
        /// <summary>
        /// OKButton control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Velrarix.CMS.Web.Controls.ToolbarButton OKButton;
        
        /// <summary>
        /// CancelButton control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Velrarix.CMS.Web.Controls.ToolbarButton CancelButton;
        
        /// <summary>
        /// ToolbarSeparator1 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Velrarix.CMS.Web.Controls.ToolbarSeparator ToolbarSeparator1;
        
        /// <summary>
        /// NewUsersButton control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Velrarix.CMS.Web.Controls.ToolbarButton NewUsersButton;
        
        /// <summary>
        /// UsersFilterBar control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Velrarix.CMS.Web.Controls.FilterBarControl UsersFilterBar;
        
        /// <summary>
        /// groupFilter control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Velrarix.CMS.Web.Controls.DropDownListFilterControl groupFilter;
        
        /// <summary>
        /// domainFilter control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Velrarix.CMS.Web.Controls.DropDownListFilterControl domainFilter;
        
        /// <summary>
        /// UsersGrid control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Velrarix.CMS.Web.Controls.CMSGrid UsersGrid;
        
        /// <summary>
        /// UsersGrid_SqlDS control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource UsersGrid_SqlDS;
        
        /// <summary>
        /// UsersSplitBar control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Telerik.Web.UI.RadSplitBar UsersSplitBar;
        
        /// <summary>
        /// UsersFormPane control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Telerik.Web.UI.RadPane UsersFormPane;
        
        /// <summary>
        /// UsersFormPanel control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Panel UsersFormPanel;
        
        /// <summary>
        /// UsersTabStrip control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Velrarix.CMS.Web.Controls.CMSTabStrip UsersTabStrip;
        
        /// <summary>
        /// UsersMultiPage control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Velrarix.CMS.Web.Controls.CMSMultiPage UsersMultiPage;
        
        /// <summary>
        /// GeneralPage control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Velrarix.CMS.Web.Controls.CMSPageView GeneralPage;
        
        /// <summary>
        /// GeneralDEC control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Velrarix.CMS.Web.Users.UsersGeneralDataEntry GeneralDEC;
        
        /// <summary>
        /// ISeriesPage control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Velrarix.CMS.Web.Controls.CMSPageView ISeriesPage;
        
        /// <summary>
        /// iSeriesDEC control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Velrarix.CMS.Web.Users.UsersISeriesDataEntry iSeriesDEC;
        
        /// <summary>
        /// iTurretPage control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Velrarix.CMS.Web.Controls.CMSPageView iTurretPage;
        
        /// <summary>
        /// iTurretDEC control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Velrarix.CMS.Web.Users.UsersITurretDataEntry iTurretDEC;
        
        /// <summary>
        /// IntercomPage control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Velrarix.CMS.Web.Controls.CMSPageView IntercomPage;
        
        /// <summary>
        /// IntercomDEC control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Velrarix.CMS.Web.Users.UsersIntercomDataEntry IntercomDEC;
        
        /// <summary>
        /// RecordingPage control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Velrarix.CMS.Web.Controls.CMSPageView RecordingPage;
        
        /// <summary>
        /// RecordingDEC control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Velrarix.CMS.Web.Users.UsersRecordingDataEntry RecordingDEC;
    }
}
