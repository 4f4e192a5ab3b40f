/*
 * Runs a popup window in which an administrator seats one user at a device. Page_Init loads the
 * user's name and avatar, derives the cloud-base collection from the site filter, consumes
 * first-time-user and target-device cookie entries, and shows a status message based on whether
 * the user already holds an active seat. Changing the device list or the free checkbox calls the
 * parameterless ddlDevice_SelectedIndexChanged. That method builds a filter dictionary, picks a
 * free or reserve assignment from the checkbox and device type, and calls one of four seating
 * methods inside a notification scope. Site, region and device-type filter changes only recompute
 * the collection ID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls.WebParts;
using Telerik.Web.UI;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Web.HelperClasses;
using System.Data;
using System.Web.Security;
using Velrarix.CMS.Web.Controls.Filters;
using System.Web.UI.WebControls;
using Velrarix.CMS.Web.Users.Managers;
using System.Configuration;

namespace Velrarix.CMS.Web.Users
{
    /// <summary>
    /// Window to assign seats to users
    /// </summary>
    public partial class UserSeatingWindow : CMSNGenPopupPage
    {
        /// <summary>
        /// SQL command to select a specific user
        /// </summary>
        private const string SqlSelectUserCommand =
            "SELECT u.[ID], u.[UserName], up.[AvatarKeyValue] FROM [User] u " +
            "INNER JOIN [UserProfile] up ON up.[UserID] = u.[ID] WHERE u.[ID] = {0}";

        /// <summary>
        /// Authorized roles for windows access
        /// </summary>
        protected override string AuthorizedRoles
        {
            get { return AuthManager.RoleRegionAdminSiteAdmin; }
        }

        /// <summary>
        /// Database record type
        /// </summary>
        protected override RecordType ObjectRecordType
        {
            get { return RecordType.Undefined; }
        }

        /// <summary>
        /// Gets or sets the user name
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// Init
        /// </summary>
        protected void Page_Init(object sender, EventArgs e)
        {
            // Client script is off for the summary, so it is filled only by server-side validation
            // after a postback.
            ValidationSummary.EnableClientScript = false;

            // Create cookie...
            NGen2CookieManager.Instance.EnsureAuthCookieExists(CurrentUser.ID, CurrentUser.SiteID);

            // The INNER JOIN means a user without a UserProfile row yields no rows, and the name
            // and avatar then stay unset.
            DataSet dsUser = SqlControl.ExecuteSql(String.Format(SqlSelectUserCommand, UserID));
            // An empty result skips the assignments, so txtUserName and UserName keep whatever
            // values they already had.
            if (dsUser.Tables.Count > 0 && dsUser.Tables[0].Rows.Count > 0)
            {
                DataRow row = dsUser.Tables[0].Rows[0];
                txtUserName.Text = row["UserName"].ToString();
                // GetPictureUrl returns a download URL for keys above zero and the default image
                // otherwise.
                imgAvatar.ImageUrl = GetPictureUrl(Convert.ToInt64(row["AvatarKeyValue"]));
                this.UserName = row["UserName"].ToString();
            }

            // Binding first makes the items exist before SelectedValue is set and before the item
            // count is checked below.
            ddlCloudBaseCollection.DataBind();

            // A site filter of -1 gives collection -1; otherwise the site's CloudBaseCollectionID
            // is read, and a null column also becomes -1.
            base.CloudBaseCollectionID = SiteFilterValue == -1 ?
                     -1 : new SiteDC().GetItemField<SiteFields, long?>(SiteFilterValue, SiteFields.CloudBaseCollectionID) ?? -1;

            ddlCloudBaseCollection.SelectedValue = base.CloudBaseCollectionID.ToString();
            trCloudBaseCollection.Visible = ddlCloudBaseCollection.Items.Count > 2;

            if (!IsPostBack)
            {
                // On first load the filters start from the user's own site and region. For
                // example, UserSiteID 5 preselects site 5, and -1 maps to the filter's no-filter
                // value.
                siteFilter.FilterValue = UserSiteID == -1 ? siteFilter.NoFilterValue : UserSiteID;
                regionFilter.FilterValue = UserRegionID == -1 ? regionFilter.NoFilterValue : UserRegionID;
                deviceTypeFilter.FilterValue = deviceTypeFilter.NoFilterValue;
                ddlCloudBaseCollection.SelectedValue = base.CloudBaseCollectionID.ToString();
            }
            else
            {
                // Title
                Page.Title = base.CheckLabelValue(txtUserName.Text, true) + " - " + Page.Title;
            }

            // We want to show warnings for First time users - let us remain satisfied that we handle logons in this windows as well as Desklogon page
            NGen2CookieManager ngen2Context = NGen2CookieManager.Instance;

            // The entry is consumed once. Removing it before returning shows the change-password
            // message on this request only and skips the device and seating messages below.
            if (ngen2Context.Contains(CookieManager.FirstTimeUser))
            {
                ngen2Context.Remove(CookieManager.FirstTimeUser);

                ShowMessage(GetLocalResourceObject("ShowChangePasswordText").ToString(), false);
                return;
            }

            // The target device is checked only on first load, never on postbacks.
            if (IsPostBack == false && ngen2Context.Contains(CookieManager.TargetDevice))
            {
                // The cast assumes the stored value is a boxed Int64; any other stored type throws
                // InvalidCastException.
                Int64 nTargetDeviceId = (Int64)ngen2Context[CookieManager.TargetDevice];

                // -1 is handled before any slot query, so the device error is shown without
                // touching the database.
                if (nTargetDeviceId == -1)
                {
                    ShowError((string)GetLocalResourceObject("DeviceErrorText"));

                    return;
                }

                // Need to find the device in PortSlots...
                string sError = "";

                // HasDeviceSlotAvailable fills sError with text naming the device's unit, which is
                // appended under the generic occupied message.
                if (!HasDeviceSlotAvailable(nTargetDeviceId, UserID, ref sError))
                {
                    ShowError((string)GetLocalResourceObject("DeviceOccupiedErrorText") + "<br/><br/>" + sError);

                    return;
                }
            }

            // The first message applies when the user already has an active seat and the user's
            // site and region and both filters are all -1. The second applies when the user is
            // seated but UserIsAuthorized is false. Otherwise the seating prompt with the user's
            // name is shown.
            if (!UserNotSeated(UserID) && ((UserSiteID == -1 && siteFilter.FilterValue == -1) && 
                (UserRegionID == -1 && regionFilter.FilterValue == -1)))
                ShowMessage((string)GetLocalResourceObject("Permission1Text"));
            else if (!UserNotSeated(UserID) && !UserIsAuthorized)
                ShowMessage((string)GetLocalResourceObject("Permission2Text"));
            else
                ShowMessage(txtUserName.Text + (string)GetLocalResourceObject("UserSeatingText"));
        }

        /// <summary>
        /// Checks if the user already been seated or not
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        private Boolean UserNotSeated(Int64 userId)
        {
            // Counts the user's seat map rows whose AssignmentStatus is not 0; NOLOCK lets the
            // count include uncommitted rows.
            string sSQLCommand = String.Format(
                @"SELECT COUNT(*) FROM UserDeviceSeatMap WITH(NOLOCK) 
                                INNER JOIN [User] u WITH(NOLOCK) ON ( u.ID=UserDeviceSeatMap.UserID) 
                                WHERE u.ID = {0} AND AssignmentStatus<>0 ", userId);

            object[] values = SqlControl.ExecuteRetrieveValues(sSQLCommand, QueryCommandType.Sql);
            // The first returned value is the count. One or more seats makes the method return
            // false (already seated); zero returns true.
            long nNoOfSeats = Convert.ToInt64(values[0]);

            if (nNoOfSeats >= 1)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Checkes if the seat is available for the user
        /// </summary>
        /// <param name="DeviceId"></param>
        /// <param name="UserId"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        private Boolean HasDeviceSlotAvailable(Int64 DeviceId, Int64 UserId, ref String error)
        {
            // The site used in the count query comes from the logged-in user, not from the seated
            // user or the site filter.
            int nSiteId = Helpers.NGenHelpers.GetCurretUserSiteId();

            string unitName = "";

            // The unit name is found only for deskstation devices; for other types or an unknown
            // ID nothing is returned and unitName stays empty.
            object[] values =
                SqlControl.ExecuteRetrieveValues(
                    String.Format("SELECT [UnitName] FROM [Device] WHERE [ID] = {0} AND [Type] = {1} ", DeviceId, (Int32)DeviceType.Deskstation),
                    QueryCommandType.Sql, SqlControl.ConnectionInfo.CmsConnectionString);

            if (values != null && values.Length > 0)
            {
                unitName = values[0].ToString();
            }

                // The error text is composed before the count is known; the caller displays it
                // only when this method returns false.
                error = String.Format(Resources.Users.UserSeatingWindow_WASNoPorts, unitName);

                // The KVM slots getting blocked by seating and need cleanup.
                // This fixes the timeing issues in cleanup service. See bug (IING-2.2.4)
                Helpers.NGenHelpers.CleanupBlockedSeats(0, 0, CurrentUser.UserName, false, CultureUtils.GetCurrentCulture(),
                    CurrentUser.SiteID, CurrentUser.ID, CurrentUser.IsSystemAdministrator);


            // Counts links for this deskstation whose port control has SlotStatus 3 and sits on a
            // KVM switch. That switch must belong to the current user's site and to a region
            // listed for UserId in SystemRegion.
            String sSQLCommand = String.Format(
                @"SELECT CAST(COUNT(*) AS INT) AS ID FROM NGenDeskstationDevice WITH(NOLOCK) 
                    INNER JOIN [Device] WITH(NOLOCK) ON ((NGenDeskstationDevice.DeskstationDeviceID=[Device].[ID]) 
                    AND [Device].[Type]={0} ) WHERE DeskstationDeviceID={1} AND 
                    ( NGenDeskstationDevice.KvmPortControlID in (
                        SELECT ID FROM PortControl pc        
                        WHERE  pc.SlotStatus=3 AND KVMSwitchID in (SELECT ID FROM KVMSwitch K  
                                WHERE K.SiteID={2} AND EXISTS (SELECT 1 FROM SystemRegion SR WHERE SR.UserId={3} AND SR.RegionId = k.RegionId)
                        ) 
                    ) ) ", (Int32)DeviceType.Deskstation, DeviceId, nSiteId, UserId);

            // Debug.WriteLine is compiled only into DEBUG builds, so release builds skip this
            // trace.
            System.Diagnostics.Debug.WriteLine(sSQLCommand);

            object count = SqlControl.ExecuteScalar(sSQLCommand, QueryCommandType.Sql);
            // True when at least one matching slot is found; zero matches count as unavailable.
            // The cast assumes the query's CAST(... AS INT), so the scalar
            // is boxed as Int32.
            return ((Int32)count >= 1);
        }

        protected void valRequiredDevice_ServerValidate(object sender, ServerValidateEventArgs e)
        {
            // The method starts invalid. It passes only when the list has items and the selection
            // differs from Constants.Default_NoSelectionValue, so an empty list fails.
            e.IsValid = false;

            if (ddlDevice.Items.Count != 0 && ddlDevice.SelectedValue != Constants.Default_NoSelectionValue)
            {
                e.IsValid = true;
            }
            else
            {
                e.IsValid = false;
            }
        }

        /// <summary>
        /// Gets the URL of the user's picture
        /// </summary>
        /// <param name="keystoreValueId">KeystoreValue ID</param>
        /// <returns>Picture URL</returns>
        protected string GetPictureUrl(long keystoreValueId)
        {
            // For key 17 the result is
            // ../../Images/Download.aspx?Type=<UserPicture>&ID=17&XP=<width>W<height>H, with width
            // and height taken from appSettings. A missing setting formats as empty text.
            if (keystoreValueId > 0)
            {
                // Get the picture from the database
                return string.Format("../../Images/Download.aspx?Type={0}&ID={1}&XP={2}W{3}H",
                    (int)PictureType.UserPicture, keystoreValueId,
                    ConfigurationManager.AppSettings["UserAvatarWidth"], ConfigurationManager.AppSettings["UserAvatarHeight"]);
            }
            else
            {
                // Use default picture
                return "../../images/avatar_normal.png";
            }
        }


        protected void CloudBaseCollection_SqlDS_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
        {
            if (this.CurrentUser != null)
            {
                // The data source declares userId as -1. Replacing it scopes the permission
                // function in the query to the current user; with no current user the -1 default
                // stays.
                e.Command.Parameters["@userId"].Value = this.CurrentUser.UserId;
            }
        }

        protected void Device_SqlDS_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
        {
            if (this.CurrentUser != null)
            {
                // Same substitution for the device query, so dbo.ValidateLogonDetailsForUser and
                // the collection permission check are evaluated for the current user.
                e.Command.Parameters["@userId"].Value = this.CurrentUser.UserId;
            }
        }

        /// <summary>
        /// This is called after the device selection has changed
        /// </summary>
        protected void ddlDevice_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Delegates to the parameterless overload so the checkbox handler shares the same
            // seating path.
            ddlDevice_SelectedIndexChanged();
        }

        /// <summary>
        /// This is called when the site filter value has changed
        /// </summary>
        protected void SiteFilter_FilterValueChanged(object sender, EventArgs e)
        {
            FilterValueChanged();
        }

        /// <summary>
        /// This is called when the region filter value has changed
        /// </summary>
        protected void RegionFilter_FilterValueChanged(object sender, EventArgs e)
        {
            FilterValueChanged();
        }

        /// <summary>
        /// This is called when the device type filter value has changed
        /// </summary>
        protected void DeviceTypeFilter_FilterValueChanged(object sender, EventArgs e)
        {
            FilterValueChanged();
        }

        /// <summary>
        /// This is called when the check box value has changed
        /// </summary>  
        protected void chkFree_CheckedChanged(object sender, EventArgs e)
        {
            // Toggling free/reserve reruns seating for the device that is already selected.
            ddlDevice_SelectedIndexChanged();
        }

        protected void ddlDevice_SelectedIndexChanged()
        {
            // Records the current selection on the data source's Tag before seating proceeds.
            Device_SqlDS.Tag = ddlDevice.SelectedValue;

            Dictionary<string, object> filters = new Dictionary<string, object>();

            filters.Add("Site", siteFilter.FilterValue);
            filters.Add("Region", regionFilter.FilterValue);
            filters.Add("Type", deviceTypeFilter.FilterValue);

            // GetSelectedDevice yields the device ID and type. No value, such as when the
            // placeholder is chosen, leads to the SelectDevice prompt instead.
            KeyValuePair<Int64, DeviceType>? selectedDevice = ddlDevice.GetSelectedDevice();

            if (selectedDevice.HasValue)
            {
                filters.Add("DeviceId", selectedDevice.Value.Key);
                filters.Add("DeviceType", selectedDevice.Value.Value);
                filters.Add("CloudBaseCollectionID", CloudBaseCollectionID);

                AppConstants.EBASSIGNMENTTYPE assignmentType;

                // The checkbox meaning depends on device type. Checked gives FREE for a
                // deskstation but RESERVE for other types, and unchecked gives the reverse. For
                // example, checked with a non-deskstation seats via SeatUserToReserveNGenDevice.
                if (chkFree.Checked)
                {
                    assignmentType = selectedDevice.Value.Value == DeviceType.Deskstation ? AppConstants.EBASSIGNMENTTYPE.FREE : AppConstants.EBASSIGNMENTTYPE.RESERVE;
                }
                else
                {
                    assignmentType = selectedDevice.Value.Value == DeviceType.Deskstation ? AppConstants.EBASSIGNMENTTYPE.RESERVE : AppConstants.EBASSIGNMENTTYPE.FREE;
                }

                // The alert check sees the full filter set and assignment type before any seating
                // call runs.
                this.CheckUserDeviceSeatMapDeviceTypesSelectionAlert(filters, assignmentType);

                try
                {
                    // The seating calls run inside the using scope, so the manager is disposed
                    // even if a call throws. It receives the admin notification kind, the current
                    // user's ID and the collection ID.
                    using (new UserDeviceSeatMapManager.MoveUserWithNotificationManager(Users_Seat_UserOperations.NOTIFICATION_ADMIN, CurrentUser.ID, this.CloudBaseCollectionID))
                    {
                        if (assignmentType == AppConstants.EBASSIGNMENTTYPE.FREE)
                        {
                            if (selectedDevice.Value.Value == DeviceType.Deskstation)
                            {
                                this.SeatUserToFreeDeskstationWithRetryIfServerOffline(this.UserID, selectedDevice.Value.Key);
                            }
                            else
                            {
                                this.SeatUserToFreeNGenDeviceWithRetryIfServerOffline(this.UserID, selectedDevice.Value.Key);
                            }
                        }
                        else
                        {
                            if (selectedDevice.Value.Value == DeviceType.Deskstation)
                            {
                                this.SeatUserToReserveDeskstation(this.UserID, selectedDevice.Value.Key);
                            }
                            else
                            {
                                this.SeatUserToReserveNGenDevice(this.UserID, selectedDevice.Value.Key);
                            }
                        }
                    }
                }
                catch (ValidationException ex)
                {
                    // Only ValidationException becomes an on-page error; other exceptions
                    // propagate out of the handler.
                    this.ShowError(ex.Message);

                }
            }
            else
            {
                ShowMessage((string)GetLocalResourceObject("SelectDevice"));
            }
        }

        /// <summary>
        /// Performs all operations that should occur when a FilterValue has changed
        /// </summary>
        private void FilterValueChanged()
        {
            Device_SqlDS.Tag = ddlDevice.SelectedValue;
            // Applies the same -1 rule as Page_Init, so the collection follows the newly chosen
            // site.
            base.CloudBaseCollectionID = this.SiteFilterValue == -1 ? -1 : new SiteDC().GetItemField<SiteFields, long?>(SiteFilterValue, SiteFields.CloudBaseCollectionID) ?? -1;
            ddlCloudBaseCollection.SelectedValue = base.CloudBaseCollectionID.ToString();
        }
    }
}
