/*
 * Window page that assigns one owning user to a batch of PBX appearances. On the first request it
 * reads comma-separated appearance IDs and row versions from the query string and keeps them in
 * view state, so they are still there on postbacks. Site, region, group and domain filters narrow
 * the user drop-down: every change rebinds the list, and each bind injects the matching SQL
 * conditions into the data source's select command. The master page's ProcessAction event sends
 * the IDs, row versions and chosen user to SIP_PBX in a single call, then shows success or the
 * error message. It writes two audit entries per appearance whatever the outcome, and the success
 * OK click closes the window.
 */
using System;
using System.Collections.ObjectModel;
using System.Data.Common;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Web.Controls.Filters;
using Velrarix.CMS.Web.Security;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Business;
using Velrarix.CMS.Business.Audit;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Audit;
using AuditLog = Velrarix.CMS.Business.Audit.AuditLog;

namespace Velrarix.CMS.Web.Appearances
{
    public class AssignOwnershipWindow : Velrarix.CMS.Web.Pages.CMSWindowPage
    {
        private const string PBXAppearanceIDsList_ViewStateKey = "PBXAppearanceIDs";
        private const string PBXAppearanceRowVersionsList_ViewStateKey = "PBXAppearanceRowVersions";
        /// <summary>
        /// Query string names read only on the first request. Each value is URL-decoded and then
        /// split on commas.
        /// </summary>
        public const String PBXAppearanceIDsList_QueryStringKey = "PBXAppearanceIDs";
        public const String PBXAppearanceRowVersionsList_QueryStringKey = "PBXAppearanceRowVersions";

        protected Localize Localize1;
        protected Label lblSite;
        protected SiteFilter siteFilter;
        protected Label lblRegion;
        protected RegionFilter regionFilter;
        protected Label lblGroup;
        protected GroupFilter groupFilter;
        protected Label lblDomain;
        protected DomainFilter domainFilter;
        protected Label lblUser;
        protected Velrarix.CMS.Web.Controls.CMSDropDownList ddlUser;
        protected RequiredFieldValidator valRequiredUser;
        protected CustomValidator validExceptionThrown;
        protected Velrarix.CMS.Web.Controls.CMSSqlDataSource User_SqlDS;

        /// <summary>
        /// Casts the base master, so this page only works under a CMSWindowMaster; any other master
        /// throws InvalidCastException here.
        /// </summary>
        public new Velrarix.CMS.Web.Pages.CMSWindowMaster Master
        {
            get { return (Velrarix.CMS.Web.Pages.CMSWindowMaster)base.Master; }
        }
        protected override CustomValidator ExceptionThrownValidator
        {
            get { return this.validExceptionThrown; }
        }

        /// <summary>
        /// Backed by view state because OnLoad fills it only when the page is not a postback. Later
        /// requests, including the ProcessAction postback, read the stored array instead of the
        /// query string.
        /// </summary>
        public int[] PBXAppearanceIDs
        {
            get { return ViewState[PBXAppearanceIDsList_ViewStateKey] as int[]; }
            set { ViewState[PBXAppearanceIDsList_ViewStateKey] = value; }
        }

        /// <summary>
        /// Passed together with PBXAppearanceIDs in one update call, so the two lists are expected
        /// to line up by position.
        /// </summary>
        public string[] PBXAppearanceRowVersions
        {
            get { return ViewState[PBXAppearanceRowVersionsList_ViewStateKey] as string[]; }
            set { ViewState[PBXAppearanceRowVersionsList_ViewStateKey] = value; }
        }

        private int UserId
        {
            get
            {
                return this.ddlUser.SelectedValueAsInt32;
            }
        }
        

        #region Private Methods
        private AccessControlList GetParentContentAccessList()
        {
            // Restricts the window to the System Administrator role with full write access. OnInit
            // hands this method to the master as a delegate.
            return new AccessControlList(new RoleAccessLevel("System Administrator", eWritePermission.FullAccess));
        }

        private void RebindUserList()
        {
            string savedUser = this.ddlUser.SelectedValue;
            // Moving to index 0 before DataBind avoids the ArgumentOutOfRangeException that
            // ASP.NET throws when a list is rebound while its selected value is missing from the
            // new items. If the saved user is filtered out, the selection simply stays on the
            // first item.
            this.ddlUser.SelectedIndex = 0;

            this.ddlUser.DataBind();

            // add a null check, because simply setting the value of a 
            // dropdown does not throw an error and the update panel injection
            // component of jquery truncates the rest of an ajax postback
            // given an invalid (not there) selection option when the next
            // value is set
            if (this.ddlUser.Items.FindByValue(savedUser) != null)
            {
                this.ddlUser.SelectedValue = savedUser;
            }
        }

        private static void AddFilterParameter(DbCommand command, string name, object value)
        {
            DbParameter parameter = command.CreateParameter();
            parameter.ParameterName = name;
            // A null value becomes DBNull.Value, because ADO.NET does not send a parameter whose
            // Value is null. The filter still reaches SQL as NULL.
            parameter.Value = value ?? DBNull.Value;
            command.Parameters.Add(parameter);
        }

        #endregion
        
        #region Event Handlers

        protected override void OnInit(EventArgs e)
        {
            // The master drives the whole flow through these hooks: it asks for the access list,
            // raises ProcessAction to perform the assignment and raises SuccessOKClick after the
            // success view.
            this.Master.GetParentContentAccessListMethod = new GetAccessControlListDelegate(GetParentContentAccessList);
            this.Master.ProcessAction += new EventHandler(ProcessAction);
            this.Master.SuccessOKClick += new EventHandler(SuccessOKClick);
            base.OnInit(e);
        }

        protected override void OnLoad(EventArgs e)
        {
            if (!this.Page.IsPostBack)
            {
                // Both query string values must be present on the first request, because the
                // row-version value is split without a null check. For example, "v1,v2" becomes
                // the two-element array {"v1", "v2"}.
                PBXAppearanceIDs = Utils.StringToIntegers(Server.UrlDecode(Request.QueryString[PBXAppearanceIDsList_QueryStringKey]));
                PBXAppearanceRowVersions = Server.UrlDecode(Request.QueryString[PBXAppearanceRowVersionsList_QueryStringKey]).Split(',');
            }
            
            base.OnLoad(e);
        }

        /// <summary>
        /// During Prerender, register the client control Ajax settings used by page triggers.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPreRender(EventArgs e)
        {
            // Each call pairs a filter whose change posts back with a control that the Ajax update
            // redraws. Region and site refresh each other, because each handler can reset and
            // disable the other. All four filters refresh the user list, because every handler
            // calls RebindUserList.
            Velrarix.CMS.Web.WebCommon.AddAjaxSetting(this.regionFilter, this.siteFilter, Velrarix.CMS.Web.LoadingPanelType.SingleControl);
            Velrarix.CMS.Web.WebCommon.AddAjaxSetting(this.regionFilter, this.ddlUser, Velrarix.CMS.Web.LoadingPanelType.SingleControl);
            Velrarix.CMS.Web.WebCommon.AddAjaxSetting(this.siteFilter, this.regionFilter, Velrarix.CMS.Web.LoadingPanelType.SingleControl);
            Velrarix.CMS.Web.WebCommon.AddAjaxSetting(this.siteFilter, this.ddlUser, Velrarix.CMS.Web.LoadingPanelType.SingleControl);
            Velrarix.CMS.Web.WebCommon.AddAjaxSetting(this.groupFilter, this.ddlUser, Velrarix.CMS.Web.LoadingPanelType.SingleControl);
            Velrarix.CMS.Web.WebCommon.AddAjaxSetting(this.domainFilter, this.ddlUser, Velrarix.CMS.Web.LoadingPanelType.SingleControl);

            base.OnPreRender(e);
        }

        protected void ProcessAction(object sender, EventArgs e)
        {
            using (RequestSettings settings = new RequestSettings())
            {
                SIP_PBX sipDomain = settings.GetSIP_PBXDomain();

                // Stays false unless both the update and the success view complete. The finally
                // block stamps this outcome on every audit entry.
                bool success = false;
                try
                {
                    sipDomain.UpdatePBXAppearanceOwner(new ReadOnlyCollection<int>(PBXAppearanceIDs), new ReadOnlyCollection<string>(PBXAppearanceRowVersions), this.UserId);

                    this.Master.ShowSuccessView();
                    success = true;
                }
                catch (ConcurrencyException ex)
                {
                    this.DisplayCustomError(ex.Message);
                }
                catch (RowDoesNotExistException ex)
                {
                    this.DisplayCustomError(ex.Message);
                }
                catch (VelrarixException ex)
                {
                    this.DisplayCustomError(ex.Message);
                }
                finally
                {
                    // One update covers the whole batch, so every appearance gets the same success
                    // flag. For example, 3 IDs with a failed update produce 6 audit entries, all
                    // marked failed.
                    for (int index = 0; index < PBXAppearanceIDs.Length; ++index)
                    {
                        AuditLogHelper.AuditPermissionChange(
                                success,
                                CMSRecordType.PBXAppearance,
                                PBXAppearanceIDs[index],
                                CMSRecordType.User,
                                this.UserId,
                                WebCommon.GetAuditLogIPAddress(),
                                WebCommon.GetAuditLogAccount(),
                                AuditLog.iCMSManager);

                        AuditLogHelper.AuditPBXAppearanceOwnership(
                                    AuditLog.PBXAppearanceOwnershipAssigned,
                                    success,
                                    PBXAppearanceIDs[index],
                                    this.UserId,
                                    WebCommon.GetAuditLogIPAddress(),
                                    WebCommon.GetAuditLogAccount(),
                                    AuditLog.iCMSManager);
                    }
                }
            }
        }

        /// <summary>
        /// Handles the Click event of the OK button in the success window which is displayed after assigning ownership.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">An <see cref="System.EventArgs">EventArgs</see> that contains the event data.</param>
        protected void SuccessOKClick(object sender, EventArgs e)
        {
            this.Master.RegisterCloseWindowStartupScript("CMSWindowClosed", "gridRR");
        }

        protected void SiteFilter_FilterValueChanged(object sender, EventArgs e)
        {
            // Choosing the filter's null-values entry (users with no site) makes a region filter
            // contradictory, so the region filter is reset to no filter and disabled until another
            // site entry is picked. RegionFilter_FilterValueChanged mirrors this for the site
            // filter.
            if (this.siteFilter.IsNullValuesItemSelected)
            {
                this.regionFilter.SetSelectedItemToNoFilterValueItem();
                this.regionFilter.Enabled = false;
            }
            else
            {
                this.regionFilter.Enabled = true;                
            }

            RebindUserList();
        }

        protected void RegionFilter_FilterValueChanged(object sender, EventArgs e)
        {
            if (this.regionFilter.IsNullValuesItemSelected)
            {
                this.siteFilter.SetSelectedItemToNoFilterValueItem();
                this.siteFilter.Enabled = false;
            }
            else 
            {
                this.siteFilter.Enabled = true;
            }

            RebindUserList();
        }

        protected void GroupFilter_FilterValueChanged(object sender, EventArgs e)
        {
            RebindUserList();
        }

        protected void DomainFilter_FilterValueChanged(object sender, EventArgs e)
        {
            RebindUserList();
        }

        protected void User_SqlDS_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
        {
            // Builds extra WHERE conditions for the user query from the four filters. Selected
            // values always travel as DbParameters and are never concatenated into the SQL text.
            // When every filter shows its no-filter entry, the string stays empty and the query is
            // unfiltered.
            string additionalFilter = string.Empty;
            
            if (!this.groupFilter.IsNoFilterItemSelected)
            {
		        // Limits users to members of the chosen group through the GroupMembers table.
		        additionalFilter += "AND u.[ID] IN (SELECT [UserID] FROM [GroupMembers] WHERE [GroupID] = @FilterGroupID)";
                AddFilterParameter(e.Command, "@FilterGroupID", this.groupFilter.SelectedValue);
			}

            if (!this.domainFilter.IsNoFilterItemSelected)
            {
                additionalFilter += "AND u.[ID] IN (SELECT [UserID] FROM [DomainUserMembers] WHERE [DomainID] = @FilterDomainID)";
                AddFilterParameter(e.Command, "@FilterDomainID", this.domainFilter.SelectedValue);
            }

            // The site and region filters each have three states: no filter, the null-values
            // entry, or a specific value. Only a specific value adds a parameter.
            if (!this.siteFilter.IsNoFilterItemSelected)
            {
                if (this.siteFilter.IsNullValuesItemSelected)
                {
                    // Null-values entry: keeps users with no map row whose us row is either absent
                    // or has SB534N_SystemController set to 0.
                    additionalFilter += @" AND map.[UserID] IS NULL AND 
                                          (us.[ID] IS NULL OR us.[SB534N_SystemController] = 0)";
                }
                else
                {
                    // Specific site: a user matches through d.[SiteID], or, when unmapped, through
                    // a us row with that ID and SB534N_SystemController set to 1.
                    additionalFilter += 
                        @" AND 
                        (d.[SiteID] = @FilterSiteID OR 
                            (map.[UserID] IS NULL AND us.[ID] = @FilterSiteID AND us.[SB534N_SystemController] = 1))";
                    AddFilterParameter(e.Command, "@FilterSiteID", this.siteFilter.SelectedValue);
                }
            }

            if (!this.regionFilter.IsNoFilterItemSelected)
            {
                if (this.regionFilter.IsNullValuesItemSelected)
                {
                    // Same null-values rule as the site filter, applied to the ur region join.
                    additionalFilter += @" AND map.[UserID] IS NULL AND 
                                          (ur.[ID] IS NULL OR ur.[SB534N_SystemController] = 0)";
                }
                else
                {
                    additionalFilter += 
                        @" AND 
                        (d.[RegionID] = @FilterRegionID OR 
                            (map.[UserID] IS NULL AND ur.[ID] = @FilterRegionID AND ur.[SB534N_SystemController] = 1))";
                    AddFilterParameter(e.Command, "@FilterRegionID", this.regionFilter.SelectedValue);
                }
            }

            // The select command text must contain a {0} placeholder, which receives the assembled
            // conditions. Any other brace in that text would make string.Format throw
            // FormatException.
            e.Command.CommandText = string.Format(e.Command.CommandText, additionalFilter);
        }
        #endregion

    }
}
