/*
 * Lets a user pick a corporate directory entry and save it as the match for one user, whose id and
 * row version arrive in the query string. On the first request OnLoad reads the user name, id and
 * row version, and the id and row version are kept in ViewState across postbacks. Applying the
 * name and address filters rebinds the entry drop-down through a data source whose Selecting
 * handler fills both filters as wildcard patterns. Picking an entry shows its long label and
 * default address. Page_Init subscribes to the master window's events: ProcessAction saves the
 * match with UpdateMatch, and SuccessOKClick closes the window.
 */
using System;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Pages;
using Velrarix.CMS.Web.Security;

namespace Velrarix.CMS.Web.CorporateDirectory
{
    public partial class FindDirectoryEntryWindow : CMSWindowPage
    {
        /// <summary>
        /// OnLoad reads these keys once; the rv value is the row version later passed to
        /// UpdateMatch, which can raise ConcurrencyException.
        /// </summary>
        public const string UserName_QueryStringKey = "UserName",
                            UserId_QueryStringKey = "UserId",
                            MergeUserRv_QueryStringKey = "rv";

        private const string UserId_ViewStateKey = "UserId",
                             MergeUserRv_ViewStateKey = "rv";

        /// <summary>
        /// Returns -1 until OnLoad has stored the query string value on the first request;
        /// ViewState then carries it through every postback.
        /// </summary>
        private int UserId
        {
            get
            {
                if (ViewState[UserId_ViewStateKey] == null)
                    return -1;

                return (int)ViewState[UserId_ViewStateKey];
            }
            set { ViewState[UserId_ViewStateKey] = value; }
        }

        /// <summary>
        /// Returns an empty string when nothing has been stored, so UpdateMatch never receives null
        /// from here.
        /// </summary>
        private string RowVersion
        {
            get
            {
                if (ViewState[MergeUserRv_ViewStateKey] == null)
                    return string.Empty;

                return ViewState[MergeUserRv_ViewStateKey].ToString();
            }
            set { ViewState[MergeUserRv_ViewStateKey] = value; }
        }

        private string NameFilterValue
        {
            get
            {
                return txtNameFilter.Text;
            }
        }

        private string AddressFilterValue
        {
            get
            {
                return txtAddressFilter.Text;
            }
        }

        /// <summary>
        /// Returns -1 when the drop-down has no selection, for example before a filter is applied
        /// or when the filter matched nothing. LoadSelectedEntryData clears its fields on -1, and
        /// ProcessAction passes it to UpdateMatch as is.
        /// </summary>
        private int SelectedEntryId
        {
            get
            {
                if (string.IsNullOrEmpty(ddlEntry.SelectedValue))
                    return -1;

                return ddlEntry.SelectedValueAsInt32;
            }
        }

        /// <summary>
        /// Loads the entry with its sub-entries and shows the address of the sub-entry whose id
        /// equals the entry's default sub-entry id. When no sub-entry matches, txtEntryAddress
        /// keeps whatever text it already had, because only the match branch assigns it.
        /// </summary>
        private void LoadSelectedEntryData()
        {
            if (SelectedEntryId == -1)
            {
                txtEntryLongLabel.Text = string.Empty;
                txtEntryAddress.Text = string.Empty;
            }
            else
            {
                using (RequestSettings settings = new RequestSettings())
                {
                    IDirectoryEntry entry = settings.GetDirectoryKeySetupDomain().LoadCorporateDirectoryEntryAndSubEntries(SelectedEntryId);

                    txtEntryLongLabel.Text = entry.GetLongLabel();
                    
                    foreach (IDirectorySubEntry subEntry in entry.GetSubEntries())
                    {
                        if (subEntry.GetEntryID() == entry.GetDefaultSubEntryID())
                        {
                            txtEntryAddress.Text = subEntry.GetAddress();
                            break;
                        }
                    }
                }
            }
        }

        #region Event Handler(s)

        /// <summary>
        /// DataBind runs Entry_SqlDS_Selecting with the current filter text, and the details are
        /// then refreshed for whichever item the rebind left selected.
        /// </summary>
        protected void btnApplyFilter_Click(object sender, EventArgs e)
        {
            ddlEntry.DataBind();
            ddlEntry.Enabled = true;
            
            LoadSelectedEntryData();
        }

        protected void ProcessAction(object sender, EventArgs e)
        {
            try
            {
                using (RequestSettings settings = new RequestSettings())
                {
                    settings.GetCorporateDirectoryDomain().UpdateMatch(UserId, SelectedEntryId, RowVersion);

                    Master.ShowSuccessView();
                }
            }
            catch (ConcurrencyException ex)
            {
                // The row version in ViewState is set only on the first request, so a retry from
                // this window would resend the same value. For that reason, after a concurrency
                // conflict the error's OK button is also registered to close the window.
                DisplayCustomError(ex.Message);                
                Master.RegisterCloseWindowErrorOKButtonClick("CMSWindowClosed", "gridDAR");
            }
            catch (RowDoesNotExistException ex)
            {
                // A missing row or any other application error only shows the message and leaves
                // the window open.
                DisplayCustomError(ex.Message);
            }
            catch (VelrarixException ex)
            {
                DisplayCustomError(ex.Message);
            }
        }

        protected void SuccessOKClick(object sender, EventArgs e)
        {
            Master.RegisterCloseWindowStartupScript("CMSWindowClosed", "gridDAR");
        }

        #endregion

        #region Base Implementation

        protected override CustomValidator ExceptionThrownValidator
        {
            get { return validExceptionThrown; }
        }
        
        #endregion

        #region Page Event Handler(s)

        protected void Page_Init(object sender, EventArgs e)
        {
            // The lambda is evaluated when the button asks for it, so its access rights come from
            // the parent content URL the master knows at that moment.
            btnApplyFilter.GetDefaultAccessListMethod = () =>
            {
                return CMSAccessControl.GetAccessForContent(Master.ParentContentUrl);
            };

            Master.ProcessAction += new EventHandler(this.ProcessAction);
            Master.SuccessOKClick += new EventHandler(this.SuccessOKClick);
        }

        protected override void OnLoad(EventArgs e)
        {
            if (!IsPostBack)
            {
                txtUserName.Text = Server.UrlDecode(Request.QueryString[UserName_QueryStringKey]);
                // int.Parse throws if the UserId parameter is missing or not numeric; nothing
                // falls back to -1 here.
                UserId = int.Parse(Server.UrlDecode(Request.QueryString[UserId_QueryStringKey]));
                RowVersion = Server.UrlDecode(Request.QueryString[MergeUserRv_QueryStringKey]);
            }
            base.OnLoad(e);
        }

        protected override void OnPreRender(EventArgs e)
        {
            // The AJAX mapping makes a drop-down change refresh the two detail boxes and makes the
            // filter button refresh the list and both boxes.
            WebCommon.AddAjaxSetting(ddlEntry, txtEntryLongLabel, LoadingPanelType.SingleControl);
            WebCommon.AddAjaxSetting(ddlEntry, txtEntryAddress, LoadingPanelType.SingleControl);

            WebCommon.AddAjaxSetting(btnApplyFilter, ddlEntry, LoadingPanelType.SingleControl);
            WebCommon.AddAjaxSetting(btnApplyFilter, txtEntryLongLabel, LoadingPanelType.SingleControl);
            WebCommon.AddAjaxSetting(btnApplyFilter, txtEntryAddress, LoadingPanelType.SingleControl);

            base.OnPreRender(e);
        }
        #endregion

        #region CMS Control Event Handler(s)

        /// <summary>
        /// On the first request the query is cancelled, so the list starts empty. On postbacks each
        /// filter becomes a LIKE pattern: "smith" becomes "%smith%", and an empty filter gives
        /// "%%".
        /// </summary>
        protected void Entry_SqlDS_Selecting(object sender, System.Web.UI.WebControls.SqlDataSourceSelectingEventArgs e)
        {
            if (Page.IsPostBack)
            {
                e.Command.Parameters["@nameFilter"].Value = string.Format("%{0}%", NameFilterValue);
                e.Command.Parameters["@addressFilter"].Value = string.Format("%{0}%", AddressFilterValue);
            }
            else
                e.Cancel = true;
        }

        protected void ddlEntry_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            LoadSelectedEntryData();
        }
        #endregion

        /// <summary>
        /// Casts the base Master so that the handlers can use CMSWindowMaster events and methods
        /// without casting each time.
        /// </summary>
        public new CMSWindowMaster Master
        {
            get { return (CMSWindowMaster)base.Master; }
        }
    }
}
