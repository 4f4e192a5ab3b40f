/*
 * Code-behind for the users page, which shows a filtered grid of users, a toolbar, and a tabbed
 * form of general, iSeries, iTurret, intercom and recording data-entry controls. When the grid
 * selection changes, the page loads a single selected user into every tab and sets up each toolbar
 * button, either enabling it or building its client-side script from the rows now selected. The
 * grid's SQL is narrowed at select time by the group, domain, site and region filters, each passed
 * as a command parameter. Apply and OK gather every tab into one UserParams and update or create
 * the user, turning specific exceptions into field errors on the matching tab and writing an audit
 * entry in a finally block. Delete, unseat, unlock and sync work through the selected rows, audit
 * each action and then return the page to the empty state. The current user id lives on the
 * UsersContentHelper that CreateHelper wraps, not on the page.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Security.Principal;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Velrarix.CMS.Audit;
using Velrarix.CMS.Business.Audit;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.UserDevicePreferences;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.BusinessProcess.Parameters;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Comms;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Exceptions;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Controls.Filters;
using Velrarix.CMS.Web.Devices;
using Velrarix.CMS.Web.Security;
using Velrarix.CMS.Web.Users.SpeakerChannels;
using AuditLog = Velrarix.CMS.Business.Audit.AuditLog;
using CommsAction = Velrarix.CMS.BusinessProcess.CommsAction;

namespace Velrarix.CMS.Web.Users
{
   /// <summary>
   /// Users content control: the Content* overrides below hand this page's markup controls to the
   /// grid-and-form base class, which drives modes, selection and layout through them.
   /// </summary>
   public class Users : ContentControlGridAndForm
   {
      /// <summary>
      /// Result-set column names read in UsersGrid_ItemDataBound to build each row's second device
      /// link; a host device id takes precedence over a soft-client IP address.
      /// </summary>
      public const string kHostDeviceIdColumnName = "HostDeviceID";
      public const string kSoftClientIPAddressColumnName = "SoftClientIPAddress";

      protected Telerik.Web.UI.RadSplitter UsersSplitter;
      protected Telerik.Web.UI.RadPane UsersGridPane;
      protected UsersNavigationBar UsersNavBar;
      protected ToolbarControl UsersToolbar;
      protected ToolbarButton NewButton;
      protected ToolbarButton DeleteButton;
      protected ToolbarButton ApplyButton;
      protected ToolbarButton BulkEditButton;
      protected ToolbarButton OKButton;
      protected ToolbarButton CancelButton;
      protected ToolbarSeparator ToolbarSeparator1;
      protected ToolbarButton SeatButton;
      protected ToolbarButton UnseatButton;
      protected ToolbarSeparator ToolbarSeparator2;
      protected ToolbarButton UnlockLogonButton;
      protected ToolbarSeparator ToolbarSeparator3;
      protected ToolbarButton NewUsersButton;
      protected ToolbarButton ApplyTemplateButton;
      protected ToolbarButton NewTemplateButton;
      protected ToolbarSeparator ToolbarSeparator4;
      protected ToolbarButton SyncButton;
      protected ToolbarSeparator ToolbarSeparator5;
      protected ToolbarButton SB534NResyncButton;
      protected FilterBarControl UsersFilterBar;
      protected GroupFilter groupFilter;
      protected DomainFilter domainFilter;
      protected SiteFilter siteFilter;
      protected RegionFilter regionFilter;
      protected CMSGrid UsersGrid;
      protected CMSSqlDataSource UsersGrid_SqlDS;
      protected Telerik.Web.UI.RadSplitBar UsersSplitBar;
      protected Telerik.Web.UI.RadPane UsersFormPane;
      protected Panel UsersFormPanel;
      protected CMSTabStrip UsersTabStrip;
      protected CMSMultiPage UsersMultiPage;
      /// <summary>
      /// Each page view hosts one data-entry control whose current values are read by a matching
      /// Get*Params method when Apply or OK is pressed.
      /// </summary>
      protected CMSPageView GeneralPage;
      protected UsersGeneralDataEntry GeneralDEC;
      protected CMSPageView ISeriesPage;
      protected UsersISeriesDataEntry iSeriesDEC;
      protected CMSPageView iTurretPage;
      protected UsersITurretDataEntry iTurretDEC;
      protected CMSPageView IntercomPage;
      protected UsersIntercomDataEntry IntercomDEC;
      protected CMSPageView RecordingPage;
      protected UsersRecordingDataEntry RecordingDEC;

      public override string HelpUrl
      {
         get { return Resources.Help.HelpUrlUser; }
      }

      public override string TitleBarText
      {
         get { return Resources.TitleBar.UsersText; }
      }

      /// <summary>
      /// Returns the navigation bar held inside the users navigation control, not the control
      /// itself.
      /// </summary>
      public override NavigationBarControl ContentNavBar
      {
         get { return UsersNavBar.NavigationBar; }
      }

      public override ToolbarControl ContentToolbar
      {
         get { return UsersToolbar; }
      }

      public override FilterBarControl ContentFilterBar
      {
         get { return UsersFilterBar; }
      }

      public override Telerik.Web.UI.RadSplitter ContentSplitter
      {
         get { return UsersSplitter; }
      }

      public override Telerik.Web.UI.RadPane ContentGridPane
      {
         get { return UsersGridPane; }
      }

      public override CMSGrid ContentGrid
      {
         get { return UsersGrid; }
      }

      public override Telerik.Web.UI.RadSplitBar ContentSplitBar
      {
         get { return UsersSplitBar; }
      }

      public override Panel ContentFormPanel
      {
         get { return UsersFormPanel; }
      }

      public override Telerik.Web.UI.RadPane ContentFormPane
      {
         get { return UsersFormPane; }
      }

      public override CMSMultiPage ContentMultiPage
      {
         get { return UsersMultiPage; }
      }

      public override CMSTabStrip ContentTabStrip
      {
         get { return UsersTabStrip; }
      }

      /// <summary>
      /// Reads and writes the user id kept on the UsersContentHelper reached through
      /// DomainContentHelper. GridRowSelectionChanged sets it only when exactly one row is
      /// selected, and the seat and new-template scripts embed it in their URLs.
      /// </summary>
      private int UserID
      {
         get { return (DomainContentHelper as UsersContentHelper).UserID; }
         set { (DomainContentHelper as UsersContentHelper).UserID = value; }
      }

      /// <summary>
      /// Builds the seat button's script, which opens the seating window for the first selected
      /// user and returns false so the click does not post back. The name is URL-encoded first, so
      /// that a "&amp;" becomes "%26" and cannot start a new query parameter. It is then escaped
      /// for the single-quoted JavaScript string that contains the URL.
      /// </summary>
      private void ConfigureSeatButton()
      {
         SeatButton.OnClientClick = string.Format(
            "OpenCMSWindow('Users/Users/UserSeatingWindow.aspx?{0}={1}&{2}={3}&{4}={5}'); return false;",
            "UserName",
            WebCommon.EncodeJsString(Server.UrlEncode(ContentGrid.FirstSelectedRecordName)),
            "UserId",
            UserID,
            "parentcontent",
            ContentUrl.Users);
      }

      /// <summary>
      /// This script does not depend on the selection, so Initialise sets it once.
      /// </summary>
      private void ConfigureNewUsersButton()
      {
         NewUsersButton.OnClientClick = string.Format("OpenCMSWindow('Users/Users/NewUsersWindow.aspx?{0}={1}'); return false;",
                                                      "parentcontent",
                                                      ContentUrl.Users);
      }

      /// <summary>
      /// Passes the ids of every selected row as one query value. The script is rebuilt on each
      /// selection change so that it carries the current selection.
      /// </summary>
      private void ConfigureApplyTemplateButton()
      {
         ApplyTemplateButton.OnClientClick = string.Format(
            "OpenCMSWindow('Users/Users/ApplyUserTemplateWindow.aspx?{0}={1}&{2}={3}'); return false;",
            "UserIds",
            WebCommon.EncodeJsString(Utils.IntegersToString(ContentGrid.GetSelectedIDs())),
            "parentcontent",
            ContentUrl.Users);
      }

      /// <summary>
      /// Same shape as the seat script, but opens the new-template window. It is called only when
      /// exactly one row is selected, so UserID and FirstSelectedRecordName refer to the same user.
      /// </summary>
      private void ConfigureNewTemplateButton()
      {
         NewTemplateButton.OnClientClick = string.Format(
            "OpenCMSWindow('Users/Users/NewUserTemplateWindow.aspx?{0}={1}&{2}={3}&{4}={5}'); return false;",
            "UserName",
            WebCommon.EncodeJsString(Server.UrlEncode(ContentGrid.FirstSelectedRecordName)),
            "UserId",
            UserID,
            "parentcontent",
            ContentUrl.Users);
      }

      /// <summary>
      /// Collects the device id and out-of-sync flag of each selected row that has a device. A flag
      /// is added only when its id is, so the two lists stay aligned by index. Example: rows with
      /// DeviceID 5, DBNull and 9 give ids [5, 9] and the flags of the first and third rows.
      /// </summary>
      private void ConfigureSynchroniseButton()
      {
         List<int> deviceIds = new List<int>();
         List<object> oosDeviceFlags = new List<object>();

         foreach (CMSGridRowData selectedGridRowData in ContentGrid.SelectedRows)
         {
            var deviceId = selectedGridRowData.GetValue("DeviceID");
            if (deviceId != null && !(deviceId is DBNull))
            {
               deviceIds.Add(Convert.ToInt32(deviceId));
               oosDeviceFlags.Add(selectedGridRowData.GetValue("DeviceOutOfSync"));
            }
         }

         // The integration check runs on the server and is written into the script as a literal:
         // true.ToString().ToLower() yields "true", so the browser sees if(true). When integrated,
         // the script opens the sync window and cancels the postback. Otherwise it returns true
         // and the click posts back to SyncButton_Click.
         SyncButton.OnClientClick =
             string.Format(
               "if({0}) {{ OpenCMSWindow('Controls/SynchroniseDevicesWindow.aspx?{1}={2}&{3}={4}&{5}={6}'); return false; }} else {{ return true; }}",
               SB534NIntegration.IsIntegrated().ToString().ToLower(),
               "DeviceIDs",
               WebCommon.EncodeJsString(Utils.IntegersToString(deviceIds.AsReadOnly())),
               "OutOfSyncFlags",
               WebCommon.EncodeJsString(Utils.BooleansToString(oosDeviceFlags.AsReadOnly())),
               "parentcontent",
               ContentUrl.Users);
      }

      /// <summary>
      /// Opens the resync window for every selected user id. GridRowSelectionChanged calls it only
      /// while the button is enabled, which means at least one row is selected.
      /// </summary>
      private void ConfigureSB534NResyncButton()
      {
         SB534NResyncButton.OnClientClick = string.Format(
            "OpenCMSWindow('Users/Users/SB534NUserResyncWindow.aspx?{0}={1}&{2}={3}'); return false;",
            "UserIds",
            WebCommon.EncodeJsString(Utils.IntegersToString(ContentGrid.GetSelectedIDs())),
            "parentcontent",
            ContentUrl.Users);
      }

      /// <summary>
      /// Like the new-users script, this does not depend on the selection and is set once in
      /// Initialise.
      /// </summary>
      private void ConfigureBulkEditButton()
      {
         BulkEditButton.OnClientClick = string.Format("OpenCMSWindow('Users/Users/UsersBulkEditWindow.aspx?{0}={1}'); return false;",
                                                      "parentcontent",
                                                      ContentUrl.Users);
      }

      /// <summary>
      /// Throws AccessDeniedException at the first channel assigned to the user that the current
      /// settings may not modify. A user with no assigned channels passes. UnseatButton_Click
      /// formats the thrown message with the row's name.
      /// </summary>
      private void CheckCanUnseat(RequestSettings settings, int userID)
      {
         foreach (UserChannel userChannel in settings.GetUserDomain().ListAssignedUserChannels(userID))
         {
            if (!SpeakerChannelsContentHelper.CanModifyRestrictedChannel(settings, userID, userChannel.ChannelNumber))
            {
               throw new AccessDeniedException(Resources.Error.UserUnseatDenied);
            }
         }
      }

      /// <summary>
      /// Adds a parameter to the select command and returns its name, so callers put the name into
      /// the SQL text and the filter value never becomes part of the query string. A null value is
      /// sent as DBNull.
      /// </summary>
      private static string AddFilterParameter(DbCommand command, string parameterName, string value)
      {
         DbParameter parameter = command.CreateParameter();
         parameter.ParameterName = parameterName;
         parameter.Value = (object)value ?? DBNull.Value;
         command.Parameters.Add(parameter);
         return parameterName;
      }

      /// <summary>
      /// Wraps the users helper in a clustered helper. The UserID property reaches the inner users
      /// helper through DomainContentHelper, and GridRowSelectionChanged casts ContentHelper back
      /// to ClusteredContentHelper, so both depend on this pairing.
      /// </summary>
      protected override ContentHelper CreateHelper()
      {
         return new ClusteredContentHelper(this, ViewState, new UsersContentHelper(this, ViewState), true);
      }

      /// <summary>
      /// Runs the base initialisation first, then sets the two button scripts that stay the same
      /// whatever is selected.
      /// </summary>
      public override void Initialise(NavigationCommand theNavCmd)
      {
         base.Initialise(theNavCmd);
         ConfigureNewUsersButton();
         ConfigureBulkEditButton();
      }

      #region Add and Apply Methods

      /// <summary>
      /// Builds the general parameters from the general tab. The quiet-office enabled flag is
      /// derived from the device choice: any value other than QuietOfficeDevice.Disabled gives
      /// true.
      /// </summary>
      private UserGeneralParams GetUserDetailsParams()
      {
         return new UserGeneralParams(GeneralDEC.Name,
                                      GeneralDEC.LocalDipping,
                                      GeneralDEC.LocalDippingLevelReduction,
                                      GeneralDEC.AudioRestoreDelay,
                                      GeneralDEC.PairedUser,
                                      GeneralDEC.LatchingType,
                                      GeneralDEC.QuietOfficeDevice != QuietOfficeDevice.Disabled,
                                      GeneralDEC.QuietOfficeDevice,
                                      GeneralDEC.DefaultAppearanceEntry,
                                      GeneralDEC.PrivilegesId,
                                      GeneralDEC.PreferencesId,
                                      GeneralDEC.HandsetPushButtonMode,
                                      GeneralDEC.CiscoDeviceNamePrefix,
                                      GeneralDEC.AdditionalInformationOne,
                                      GeneralDEC.AdditionalInformationTwo);
      }

      /// <summary>
      /// Returns null unless the seated device id is positive. GetiSeriesParams already sends null
      /// for -1, and this check also gives null for zero or any other non-positive id.
      /// </summary>
      private DeskstationPreferencesParams GetiSeriesDeskstationPreferences()
      {
         DeskstationPreferencesParams deskstationPreferencesParams = null;

         if (iSeriesDEC.SeatedDeviceId > 0)
         {
            deskstationPreferencesParams = new DeskstationPreferencesParams(iSeriesDEC.SeatedDeviceId,
                                                                            new SpeakerPreferencesParams(iSeriesDEC.SpeakerAttenuation),
                                                                            new MicrophonePreferencesParams(
                                                                               iSeriesDEC.MicAttenuation,
                                                                               iSeriesDEC.MicSquelch,
                                                                               iSeriesDEC.VoiceSwitching),
                                                                            new HandsetPreferencesParams(
                                                                               iSeriesDEC.HandsetMicAttenuation),
                                                                            iSeriesDEC.UserDeviceRowVersion);
         }

         return deskstationPreferencesParams;
      }

      /// <summary>
      /// A seated device id of -1 means no device is seated, so no deskstation preferences are
      /// sent.
      /// </summary>
      private UserISeriesParams GetiSeriesParams()
      {
         return new UserISeriesParams(iSeriesDEC.LoginId,
                                      iSeriesDEC.LoginPin,
                                      iSeriesDEC.CallWaitingAlertMode,
                                      iSeriesDEC.CBMicrophoneHSPreference,
                                      iSeriesDEC.OnOffSwitchHSPreference,
                                      iSeriesDEC.PushButtonHSPreference,
                                      iSeriesDEC.HeadsetPreference,
                                      iSeriesDEC.iSeriesUserRowVersion,
                                      iSeriesDEC.SeatedDeviceId == -1
                                         ? null
                                         : GetiSeriesDeskstationPreferences());
      }

      /// <summary>
      /// Device settings are omitted when no turret device is seated (-1), but the iE801
      /// expansion-unit list is built either way.
      /// </summary>
      private UserTurretParams GetTurretParams()
      {
         return new UserTurretParams(iTurretDEC.LogonName,
                                     iTurretDEC.LogonPassword,
                                     iTurretDEC.MoveToIdleHandset,
                                     iTurretDEC.SIPUserRowVersion,
                                     iTurretDEC.VoicemailId,
                                     iTurretDEC.SeatedDeviceId == -1
                                        ? null
                                        : GetTurretUserDeviceSettingsParams(),
                                     GetiE801UserParams(),
                                     iTurretDEC.AutoHoldClearMode,
                                     iTurretDEC.AnswerOnIdleHandset,
                                     iTurretDEC.DoubleTapSpeakerToHandset,
                                     iTurretDEC.AutoHideMenu,
                                     iTurretDEC.KeyPressTones,
                                     iTurretDEC.LoudListen,
                                     iTurretDEC.HandsetPrivacyDefault,
                                     iTurretDEC.IntercomAudioDevice);
      }

      /// <summary>
      /// Gets one parameter set per iE801ExpansionUnit value, in the order Enum.GetValues returns,
      /// which is by underlying value; an enum with n members gives a list of n entries.
      /// </summary>
      private List<iE801UserParams> GetiE801UserParams()
      {
         List<iE801UserParams> params_list = new List<iE801UserParams>();
         foreach (iE801ExpansionUnit unit in Enum.GetValues(typeof(iE801ExpansionUnit)))
         {
            params_list.Add(iTurretDEC.GetiE801UserParams(unit));
         }

         return params_list;
      }

      /// <summary>
      /// Built only when an intercom device is seated (see GetIntercomParams). The row version goes
      /// along with the device id for the update.
      /// </summary>
      private IntercomUserDeviceSettingsParams GetIntercomUserDeviceSettingsParams()
      {
         return new IntercomUserDeviceSettingsParams
         {
            AcousticShockProtection = IntercomDEC.AcousticShockProtection,
            DeviceId = IntercomDEC.SeatedDeviceId,
            RowVersion = IntercomDEC.UserDeviceRowVersion
         };
      }

      /// <summary>
      /// The handset volumes are cast to int to fill the integer speaker-level properties.
      /// </summary>
      private TurretUserDeviceSettingsParams GetTurretUserDeviceSettingsParams()
      {
         return new TurretUserDeviceSettingsParams
         {
            Handset1SpeakerLevel = (int)iTurretDEC.HandsetOneVolume,
            Handset2SpeakerLevel = (int)iTurretDEC.HandsetTwoVolume,
            MicrophoneType = iTurretDEC.MicrophoneType,
            AcousticShockProtection = iTurretDEC.AcousticShockProtection,
            HandsfreeMicrophoneType = iTurretDEC.HandsFreeMicrophoneType,
            HeadsetMicPreferred = iTurretDEC.HeadsetMicPreferred,
            HeadsetHandsetAssociation = iTurretDEC.HeadsetHandsetAssociation,
            MonoSpeakersEnabled = iTurretDEC.MonoSpeakersEnabled,
            DeviceId = iTurretDEC.SeatedDeviceId,
            RowVersion = iTurretDEC.UserDeviceRowVersion
         };
      }

      /// <summary>
      /// Intercom device settings are null when SeatedDeviceId is -1.
      /// </summary>
      private UserIntercomParams GetIntercomParams()
      {
         return new UserIntercomParams(IntercomDEC.IntercomUserRowVersion,
                                       IntercomDEC.LogonId,
                                       IntercomDEC.LogonPin,
                                       IntercomDEC.DialNumber,
                                       IntercomDEC.Domain,
                                       IntercomDEC.TalkLatched,
                                       IntercomDEC.SeatedDeviceId == -1
                                          ? null
                                          : GetIntercomUserDeviceSettingsParams());
      }

      /// <summary>
      /// Reads the recording mode, the per-device-type recording ids and the four warning-tone
      /// options from the recording tab.
      /// </summary>
      private UserRecordingParams GetRecordingParams()
      {
         return new UserRecordingParams(RecordingDEC.RecordingMode,
                                        RecordingDEC.ITurretRecordingId,
                                        RecordingDEC.AYRERecordingId,
                                        RecordingDEC.ARIARecordingId,
                                        RecordingDEC.ID712RecordingId,
                                        RecordingDEC.SE708RecordingId,
                                        RecordingDEC.ID704RecordingId,
                                        RecordingDEC.RecordingWarningTone,
                                        RecordingDEC.RecordingToneTelephoneCalls,
                                        RecordingDEC.RecordingToneARD,
                                        RecordingDEC.RecordingToneMRD,
                                        RecordingDEC.RecordingToneHoot);
      }

      #endregion

      #region Content Event Handlers

      /// <summary>
      /// With exactly one row selected, the method stores the id, enables navigation, loads the
      /// user into every tab and takes canSeat from that user; any other count disables navigation
      /// and leaves seat off. With one or more rows, it also builds the delete and template scripts
      /// and scans for devices. Example: two rows with a device on one enables delete, apply
      /// template, unseat, sync and resync, and disables apply, seat and new template.
      /// </summary>
      protected override void GridRowSelectionChanged()
      {
         bool canSeat = false;
         bool hasDevices = false;
         bool hasSynchroniseableDevice = false;

         if (SelectedGridRowCount == 1)
         {
            UserID = ContentGrid.FirstSelectedRecordIDAsInt;

            // The cast relies on CreateHelper having returned a ClusteredContentHelper.
            var clusteredContentHelper = ContentHelper as ClusteredContentHelper;
            clusteredContentHelper.ConfigureNavigationBarButtons(ContentNavBar);
            ContentNavBar.EnableAllButtons();

            ConfigureNewTemplateButton();

            // The settings object is disposed once the user is loaded; the tabs keep the loaded
            // User object, not the settings.
            using (var settings = new RequestSettings())
            {
               Velrarix.CMS.BusinessModel.User selectedUser = settings.GetUserDomain().LoadUser(ContentGrid.FirstSelectedRecordIDAsInt);

               GeneralDEC.SetUser(selectedUser, false);
               GeneralDEC.SetSeatingInformationForUser(settings, selectedUser);
               iSeriesDEC.SetUser(selectedUser, false);
               iTurretDEC.SetUser(selectedUser, false);
               // The third argument is a domain id. It is null when editing and is taken from the
               // domain filter in ModeChanged_Add.
               IntercomDEC.SetUser(selectedUser, false, null);
               RecordingDEC.SetUser(selectedUser, false);

               canSeat = selectedUser.CanSeat;
            }
         }
         else
         {
            ContentNavBar.DisableAllButtons();
         }

         if (SelectedGridRowCount > 0)
         {
            ConfigureApplyTemplateButton();
            DeleteButton.AddDeleteConfirmation(UIDescriptionAttribute.GetString(CMSRecordType.User), SelectedGridRowCount);

            // Both flags are set together from the same DeviceID test, so unseat and sync are
            // enabled together, by any selected row that has a device.
            foreach (CMSGridRowData selectedGridRowData in ContentGrid.SelectedRows)
            {
               var deviceId = selectedGridRowData.GetValue("DeviceID");
               if (deviceId != null && !(deviceId is DBNull))
               {
                  hasDevices = true;
                  hasSynchroniseableDevice = true;
               }
            }

            ConfigureSynchroniseButton();
         }

         // Applying and creating a template need exactly one user; delete, apply template and
         // resync accept any non-empty selection.
         DeleteButton.Enabled = (SelectedGridRowCount > 0);
         ApplyButton.Enabled = (SelectedGridRowCount == 1);
         SeatButton.Enabled = canSeat;
         UnseatButton.Enabled = hasDevices;
         NewTemplateButton.Enabled = (SelectedGridRowCount == 1);
         ApplyTemplateButton.Enabled = (SelectedGridRowCount > 0);
         SyncButton.Enabled = hasSynchroniseableDevice;
         SB534NResyncButton.Enabled = (SelectedGridRowCount > 0);

         if (SeatButton.Enabled)
         {
            // configure onclick script
            ConfigureSeatButton();
         }

         if (UnseatButton.Enabled)
         {
            // configure yesno dialog
            UnseatButton.AddUnseatConfirmation(CMSRecordType.User, SelectedGridRowCount);
         }

         if (SB534NResyncButton.Enabled)
         {
            ConfigureSB534NResyncButton();
         }
      }

      /// <summary>
      /// Clears every tab for a new user. The intercom tab gets the domain filter's value as a
      /// domain id, parsed with int.Parse, so a SelectedValue that is not an integer string throws
      /// FormatException.
      /// </summary>
      protected override void ModeChanged_Add()
      {
         base.ModeChanged_Add();

         GeneralDEC.SetUser(null, false);
         GeneralDEC.SetSeatingInformationForNewUser();
         iSeriesDEC.SetUser(null, false);
         iTurretDEC.SetUser(null, false);
         IntercomDEC.SetUser(null, false, domainFilter.IsNoFilterItemSelected ? null : (int?)int.Parse(domainFilter.SelectedValue));
         RecordingDEC.SetUser(null, false);
      }

      protected void UsersGrid_SqlDS_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
      {
         string filterCondition = string.Empty;

         if (!groupFilter.IsNoFilterItemSelected)
         {
            filterCondition += String.Format("AND u.[ID] IN (SELECT [UserID] FROM [GroupMembers] WHERE [GroupID] = {0})", AddFilterParameter(e.Command, "@GroupFilterID", groupFilter.SelectedValue));
         }

         if (!domainFilter.IsNoFilterItemSelected)
         {
            filterCondition += String.Format(" AND u.[ID] IN (SELECT [UserID] FROM [DomainUserMembers] WHERE [DomainID] = {0})", AddFilterParameter(e.Command, "@DomainFilterID", domainFilter.SelectedValue));
         }

         if (!siteFilter.IsNoFilterItemSelected)
         {
            // The null-values option keeps rows where map.[UserID] is null and the us row is
            // either absent or has SB534N_SystemController = 0. A concrete site id matches d, td,
            // or an unmapped us row flagged as a system controller.
            if (siteFilter.IsNullValuesItemSelected)
            {
               filterCondition += " AND map.[UserID] IS NULL AND (us.[ID] IS NULL OR us.[SB534N_SystemController] = 0)";
            }
            else
            {
               filterCondition += String.Format(" AND (d.[SiteID] = {0} OR td.[SiteID] = {0} OR (map.[UserID] IS NULL AND us.[ID] = {0} AND us.[SB534N_SystemController] = 1))", AddFilterParameter(e.Command, "@SiteFilterID", siteFilter.SelectedValue));
            }
         }

         if (!regionFilter.IsNoFilterItemSelected)
         {
            // Mirrors the site filter, using the ur alias and the RegionID columns.
            if (regionFilter.IsNullValuesItemSelected)
               filterCondition += " AND map.[UserID] IS NULL AND (ur.[ID] IS NULL OR ur.[SB534N_SystemController] = 0)";
            else
            {
               filterCondition += String.Format(" AND (d.[RegionID] = {0} OR td.[RegionID] = {0} OR (map.[UserID] IS NULL AND ur.[ID] = {0} AND ur.[SB534N_SystemController] = 1))", AddFilterParameter(e.Command, "@RegionFilterID", regionFilter.SelectedValue));
            }
         }

         // All fragments begin with AND, so an empty filterCondition leaves the base query
         // unchanged.
         e.Command.CommandText = string.Format(e.Command.CommandText, filterCondition, Resources.iManager.SB534NIntercom);
      }

      /// <summary>
      /// For each data row, this sets the user icon. When the row has a device, it also sets the
      /// device icon, tooltip and go-to link, and adds a second link to the host device or else to
      /// the soft-client IP address. The IP link is given -1 in place of a device id.
      /// </summary>
      protected void UsersGrid_ItemDataBound(object sender, Telerik.Web.UI.GridItemEventArgs e)
      {
         if (e.Item is Telerik.Web.UI.GridDataItem)
         {
            var rowIcon = (Image)e.Item.FindControl("icon");
            if (rowIcon != null)
            {
               CMSGrid.ConfigureRowIconImage(rowIcon, Resources.Grid.UserImgUrl);
            }

            var dataRowView = e.Item.DataItem as DataRowView;
            if (dataRowView != null)
            {
               var linkControl = (CMSGridLink)e.Item.FindControl("deviceLink");
               var iconControl = (Image)e.Item.FindControl("deviceIcon");

               if (linkControl != null && iconControl != null && !(dataRowView["DeviceID"] is DBNull))
               {
                  var deviceType = (DeviceType)dataRowView["DeviceType"];
                  CMSGrid.ConfigureRowIconImage(iconControl, DevicesContentHelperBase.GetDeviceGridIconByType(deviceType));
                  // The tooltip is the device type's description with its i tag removed by
                  // Utils.RemoveTag.
                  iconControl.ToolTip = Utils.RemoveTag(UIDescriptionAttribute.GetString(deviceType), "i");

                  linkControl.ConfigureAsGotoDevice(Convert.ToInt32(dataRowView["DeviceID"]), deviceType, CMSGrid.GetNullableIdFromRowData(dataRowView["SiteID"]));

                  // A host device id wins; the IP address is used only when there is no host id
                  // and the address is not blank.
                  int? hostDeviceId = CMSGrid.GetNullableIdFromRowData(dataRowView[Users.kHostDeviceIdColumnName]);
                  string softClientIPAddress = dataRowView[Users.kSoftClientIPAddressColumnName].ToString();

                  if (hostDeviceId.HasValue)
                  {
                     CMSGridLink.ConfigureOtherDeviceGridLinkToDevice(e.Item, Resources.iManager.DeviceLinkHostStartText, hostDeviceId.Value, string.Empty);
                  }
                  else if (!string.IsNullOrWhiteSpace(softClientIPAddress))
                  {
                     CMSGridLink.ConfigureOtherDeviceGridLinkToDevice(e.Item, Resources.iManager.DeviceLinkAriaAddressStartText, -1, softClientIPAddress);
                  }
               }
            }
         }
      }

      protected void SiteFilter_FilterValueChanged(object sender, EventArgs e)
      {
         // Because the grid query ANDs the site and region conditions, this keeps the site null
         // condition from being combined with a region value.
         if (siteFilter.IsNullValuesItemSelected)
         {
            // if siteFilter NULL option is selected, reset regionFilter to no filter and disable it
            regionFilter.SetSelectedItemToNoFilterValueItem();
            regionFilter.Enabled = false;
         }
         else
         {
            regionFilter.Enabled = true;
         }
      }

      protected void RegionFilter_FilterValueChanged(object sender, EventArgs e)
      {
         // The mirror of SiteFilter_FilterValueChanged, keeping the region null condition from
         // being combined with a site value.
         if (regionFilter.IsNullValuesItemSelected)
         {
            // if regionFilter NULL option is selected, reset siteFilter to no filter and disable it
            siteFilter.SetSelectedItemToNoFilterValueItem();
            siteFilter.Enabled = false;
         }
         else
         {
            siteFilter.Enabled = true;
         }
      }

      #endregion

      #region Event Listeners

      /// <summary>
      /// Wires the access-list and user-name delegates into the tabs and the resync button before
      /// base.OnInit runs. The user-name delegate reads the grid when it is called, so it returns
      /// the selection at that moment.
      /// </summary>
      protected override void OnInit(EventArgs e)
      {
         GeneralDEC.GetContentAccessListMethod = DomainContentHelper.GetAccessList;
         iSeriesDEC.GetContentAccessListMethod = DomainContentHelper.GetAccessList;
         iTurretDEC.GetContentAccessListMethod = DomainContentHelper.GetAccessList;
         IntercomDEC.GetContentAccessListMethod = DomainContentHelper.GetAccessList;
         IntercomDEC.GetUserNameMethod = delegate() { return ContentGrid.FirstSelectedRecordName; };

         SB534NResyncButton.GetDefaultAccessListMethod = DomainContentHelper.GetAccessList;

         base.OnInit(e);
      }

      /// <summary>
      /// In add mode the toolbar shows only OK and Cancel. Otherwise it shows the standard buttons,
      /// plus resync and its separator when SB534N is integrated, plus unlock and its separator
      /// when any selected row is locked out; each conditional entry is null when its condition is
      /// false.
      /// </summary>
      protected override void OnPreRender(EventArgs e)
      {
         WebCommon.AddAjaxSetting(GeneralDEC.PreferencesDDL, GeneralDEC.PreferenceAjaxStatusPanel, LoadingPanelType.StatusPanel);

         if (CurrentMode == ContentControl.ContentState.Add)
         {
            UsersToolbar.SetVisibleComponents(new Control[] { OKButton, CancelButton });
         }
         else
         {
            bool showUnlockButton = false;
            // Stops at the first locked-out row, since one is enough to show the unlock button.
            foreach (CMSGridRowData gridRow in ContentGrid.SelectedRows)
            {
               if (Convert.ToBoolean(gridRow.GetValue("LockedOut")))
               {
                  showUnlockButton = true;

                  break;
               }
            }

            UsersToolbar.SetVisibleComponents(new Control[] { 
               NewButton,
               DeleteButton,
               ApplyButton,
               BulkEditButton,
               SeatButton,
               UnseatButton,
               NewUsersButton,
               ApplyTemplateButton,
               NewTemplateButton,
               SyncButton,
               ToolbarSeparator1,
               ToolbarSeparator3,
               ToolbarSeparator4, 
               SB534NIntegration.IsIntegrated() ? SB534NResyncButton : null,
               SB534NIntegration.IsIntegrated() ? ToolbarSeparator5 : null,
               showUnlockButton ? UnlockLogonButton : null,
               showUnlockButton ? ToolbarSeparator2 : null 
            });
         }

         base.OnPreRender(e);
      }

      #endregion

      #region Button Handlers

      /// <summary>
      /// Switching to add mode makes the base class call ModeChanged_Add, which clears the tabs.
      /// </summary>
      protected void NewButton_Click(object sender, EventArgs e)
      {
         ChangeMode(ContentControl.ContentState.Add);
      }

      /// <summary>
      /// For each selected row, an audit record is created before the delete and updated in finally
      /// with the outcome. A row that no longer exists counts as deleted. Seating errors show an
      /// alert and the loop moves on to the next row. The page then returns to the empty state.
      /// </summary>
      protected void DeleteButton_Click(object sender, EventArgs e)
      {
         using (RequestSettings settings = new RequestSettings())
         {
            Velrarix.CMS.BusinessProcess.User userDomain = settings.GetUserDomain();

            foreach (CMSGridRowData gridRow in ContentGrid.SelectedRows)
            {
               int auditId = AuditLogHelper.AuditDeleteRecord(CMSRecordType.User,
                                                              gridRow.RecordIDAsInt,
                                                              WebCommon.GetAuditLogIPAddress(),
                                                              WebCommon.GetAuditLogAccount(),
                                                              AuditLog.iCMSManager);
               bool sucessfullyDeleted = false;
               try
               {
                  userDomain.DeleteUser(gridRow.RecordIDAsInt);
                  sucessfullyDeleted = true;
               }
               catch (RowDoesNotExistException)
               {
                  sucessfullyDeleted = true;
               }
               catch (DeviceAlreadySeatedOnException ex)
               {
                  WebCommon.ShowAlertDialog(ex.Message, true);
               }
               catch (SeatingException ex)
               {
                  WebCommon.ShowAlertDialog(ex.Message, true);
               }
               finally
               {
                  AuditLogHelper.UpdateAuditLog(auditId, sucessfullyDeleted, AuditLog.iCMSManager);
               }
            }
         }

         ChangeMode(ContentControl.ContentState.Empty);
      }

      /// <summary>
      /// Runs only when page validation passes. Builds one UserParams from the first selected row's
      /// id and row version plus every tab, and updates the user. The catches route each known
      /// error to the field or dialog it concerns.
      /// </summary>
      protected void ApplyButton_Click(object sender, EventArgs e)
      {
         if (Page.IsValid)
         {
            bool resynched = false;

            try
            {
               using (RequestSettings settings = new RequestSettings())
               {
                  Velrarix.CMS.BusinessProcess.User userDomain = settings.GetUserDomain();
                  UserParams userParams = new UserParams(ContentGrid.FirstSelectedRecordIDAsInt,
                                                         ContentGrid.FirstSelectedRowVersion,
                                                         GetUserDetailsParams(),
                                                         GetiSeriesParams(),
                                                         GetTurretParams(),
                                                         GetIntercomParams(),
                                                         GetRecordingParams());
                  userDomain.UpdateUser(userParams);

                  resynched = true;
               }

               // Reselecting the row reloads the tabs from the stored user, including the new row
               // version needed for the next apply.
               ContentGrid.SelectRow(ContentGrid.FirstSelectedRecordID);
            }
            catch (InvalidLogOnIdException ex)
            {
               iSeriesDEC.SetLoginError(ex.Message);
            }
            catch (InvalidLogonNameException ex)
            {
               iTurretDEC.SetLogonError(ex.Message);
            }
            catch (DuplicateIntercomLogonIdException ex)
            {
               IntercomDEC.SetLogonError(ex.Message);
            }
            catch (UserLogonDetailsException ex)
            {
               WebCommon.ShowAlertDialog(ex.Message, true);
               ContentGrid.SelectRow(ContentGrid.FirstSelectedRecordID);
            }
            catch (DuplicateCiscoDeviceNamePrefixException ex)
            {
               GeneralDEC.SetCiscoDeviceNamePrefixError(ex.Message);
            }
            catch (DuplicateDialNumberException ex)
            {
               IntercomDEC.SetDialNumberError(ex.Message);
            }
            catch (UserSeatedAtIntercomException ex)
            {
               WebCommon.ShowAlertDialog(ex.Message, true);
               ContentGrid.SelectRow(ContentGrid.FirstSelectedRecordID);
            }
            catch (ConcurrencyException ex)
            {
               WebCommon.ShowAlertDialog(ex);
               ContentGrid.SelectRow(ContentGrid.FirstSelectedRecordID);
            }
            catch (RowDoesNotExistException ex)
            {
               WebCommon.ShowAlertDialog(ex.Message, true, "gridSDNE", true);
            }
            catch (Velrarix.CMS.Exceptions.RecordIfPossible_PortOverrideAllocationOutOfPortsException fe)
            {
               // The update is audited as successful here and only a warning is shown, unlike the
               // plain port-allocation failure below, which is audited as failed.
               resynched = true;
               WebCommon.ShowWarningDialog(DeskstationsContentHelper.GetMessageFor_RecordIfPossible_PortOverrideAllocationOutOfPortsException(fe), true, "gridRR", false);
            }
            catch (Velrarix.CMS.Exceptions.PortOverrideAllocationOutOfPortsException fpo)
            {
               WebCommon.ShowAlertDialog(DeskstationsContentHelper.GetMessageFor_PortOverrideAllocationOutOfPortsException_OnApply(fpo), false);
            }
            catch (VelrarixException ex)
            {
               WebCommon.ShowAlertDialog(ex.Message, true);
            }
            finally
            {
               // Runs after any handled or unhandled outcome; resynched is true only on success or
               // on the record-if-possible warning.
               AuditLogHelper.AuditAmendRecord(resynched,
                                               CMSRecordType.User,
                                               ContentGrid.FirstSelectedRecordIDAsInt,
                                               WebCommon.GetAuditLogIPAddress(),
                                               WebCommon.GetAuditLogAccount(),
                                               AuditLog.iCMSManager);
            }
         }
      }

      /// <summary>
      /// Creates a user from the tabs, again only when validation passes. Site and region filters
      /// are reset and re-enabled so they no longer narrow the grid. A group filter value adds the
      /// new user to that group. The new row is then selected.
      /// </summary>
      protected void OKButton_Click(object sender, EventArgs e)
      {
         if (Page.IsValid)
         {
            bool resynched = false;

            try
            {
               using (RequestSettings settings = new RequestSettings())
               {
                  UserParams userParams = new UserParams(ContentGrid.FirstSelectedRecordIDAsInt,
                                                         ContentGrid.FirstSelectedRowVersion,
                                                         GetUserDetailsParams(),
                                                         GetiSeriesParams(),
                                                         GetTurretParams(),
                                                         GetIntercomParams(),
                                                         GetRecordingParams());
                  Velrarix.CMS.BusinessModel.User newUser = settings.GetUserDomain().CreateUser(userParams);

                  if (!siteFilter.IsNoFilterItemSelected || !regionFilter.IsNoFilterItemSelected)
                  {
                     siteFilter.SetSelectedItemToNoFilterValueItem();
                     siteFilter.Enabled = true;
                     regionFilter.SetSelectedItemToNoFilterValueItem();
                     regionFilter.Enabled = true;
                  }

                  // if a filter value other than NO_FILTER is specified, the user should be added to the corresponding group.
                  if (!(groupFilter.IsNoFilterItemSelected))
                  {
                     // Membership is added after creation and inside the same try, so a failure
                     // here lands in the catches and leaves the creation audited as failed.
                     settings.GetUserGroup().AddMembership(int.Parse(groupFilter.SelectedValue), newUser.Id);
                  }

                  ContentGrid.SelectRow(newUser.Id.ToString());

                  resynched = true;
               }
            }
            catch (InvalidLogOnIdException ex)
            {
               iSeriesDEC.SetLoginError(ex.Message);
            }
            catch (InvalidLogonNameException ex)
            {
               iTurretDEC.SetLogonError(ex.Message);
            }
            catch (DuplicateIntercomLogonIdException ex)
            {
               IntercomDEC.SetLogonError(ex.Message);
            }
            catch (DuplicateCiscoDeviceNamePrefixException ex)
            {
               GeneralDEC.SetCiscoDeviceNamePrefixError(ex.Message);
            }
            catch (DuplicateDialNumberException ex)
            {
               IntercomDEC.SetDialNumberError(ex.Message);
            }
            catch (VelrarixException ex)
            {
               WebCommon.ShowAlertDialog(ex.Message, true);
            }
            finally
            {
               AuditLogHelper.AuditCreateRecord(resynched,
                                                CMSRecordType.User,
                                                ContentGrid.FirstSelectedRecordIDAsInt,
                                                WebCommon.GetAuditLogIPAddress(),
                                                WebCommon.GetAuditLogAccount(),
                                                AuditLog.iCMSManager);
            }
         }
      }

      protected void CancelButton_Click(object sender, EventArgs e)
      {
         ChangeMode(ContentControl.ContentState.Empty);
      }

      /// <summary>
      /// Unseats each selected user in turn. A row without a device counts as unseated without
      /// calling UnseatUser, and its audit uses device id -1. The channel check runs before the
      /// unseat. The first failure stops the loop after auditing it: with rows A, B and C, a
      /// failure on A leaves B and C untouched.
      /// </summary>
      protected void UnseatButton_Click(object sender, EventArgs e)
      {
         using (RequestSettings settings = new RequestSettings())
         {
            bool unseated = false;
            Velrarix.CMS.BusinessProcess.User userDomain = settings.GetUserDomain();

            for (int i = 0; i < ContentGrid.SelectedRows.Count; i++)
            {
               int userID = ContentGrid.SelectedRows[i].RecordIDAsInt;
               unseated = false;
               int deviceID = -1;

               try
               {
                  object deviceIDObject = ContentGrid.SelectedRows[i].GetValue("DeviceID");

                  if (deviceIDObject != null
                      &&
                      !(deviceIDObject is DBNull))
                  {
                     deviceID = Convert.ToInt32(deviceIDObject);

                     CheckCanUnseat(settings, userID);
                     userDomain.UnseatUser(userID);
                  }

                  unseated = true;
               }
               catch (DeviceAlreadySeatedOnException ex)
               {
                  WebCommon.ShowAlertDialog(ex.Message, true);
               }
               catch (UnseatingException ex)
               {
                  WebCommon.ShowAlertDialog(ex.Message, true);
               }
               catch (SeatingException ex)
               {
                  WebCommon.ShowAlertDialog(ex.Message, true);
               }
               catch (AccessDeniedException ex)
               {
                  // The access-denied message is itself a format string, filled here with the
                  // row's record name.
                  WebCommon.ShowAlertDialog(string.Format(ex.Message,
                    ContentGrid.SelectedRows[i].RecordName), true);
               }
               finally
               {
                  AuditLogHelper.AuditUserSeating(AuditLog.UserUnseated,
                                                  unseated,
                                                  userID,
                                                  deviceID,
                                                  WebCommon.GetAuditLogIPAddress(),
                                                  WebCommon.GetAuditLogAccount(),
                                                  AuditLog.iCMSManager);
               }

               if (!unseated)
               {
                  break;
               }
            }
         }

         ChangeMode(ContentControl.ContentState.Empty);
      }

      /// <summary>
      /// Unlocks and audits each selected row as successful. There is no catch, so an exception
      /// from UnlockUser ends the loop, leaving later rows unprocessed and unaudited.
      /// </summary>
      protected void UnlockLogonButton_Click(object sender, EventArgs e)
      {
         using (RequestSettings settings = new RequestSettings())
         {
            foreach (CMSGridRowData gridRow in ContentGrid.SelectedRows)
            {
               settings.GetUserDomain().UnlockUser(gridRow.RecordIDAsInt);
               AuditLogHelper.AuditUserUnlockDeviceLogon(true,
                                                         gridRow.RecordIDAsInt,
                                                         WebCommon.GetAuditLogIPAddress(),
                                                         WebCommon.GetAuditLogAccount(),
                                                         AuditLog.iCMSManager);
            }
         }

         ChangeMode(ContentControl.ContentState.Empty);
      }

      /// <summary>
      /// Reached by postback only when the sync script returns true, that is, when SB534N
      /// integration is off. Gathers the device ids of the selected rows and sends them in one
      /// device-sync comms action. Each device is then audited with that single shared outcome.
      /// </summary>
      protected void SyncButton_Click(object sender, EventArgs e)
      {
         using (Settings settings = new Settings())
         {
            CommsAction commsActionDomain = settings.GetCommsActionDomain();

            List<int> SyncList = new List<int>();

            for (int i = 0; i < ContentGrid.SelectedRows.Count; i++)
            {
               object deviceIDObject = ContentGrid.SelectedRows[i].GetValue("DeviceID");
               if (deviceIDObject != null && !(deviceIDObject is DBNull))
               {
                  SyncList.Add((int)deviceIDObject);
               }
            }

            int[] deviceIDsArray = new int[SyncList.Count];
            deviceIDsArray = SyncList.ToArray();

            bool syncedOk = false;

            try
            {
               commsActionDomain.CreateSyncDeviceCommsAction(CommsActionType.DeviceSync, deviceIDsArray);
               syncedOk = true;
            }
            catch (VelrarixException ex)
            {
               WebCommon.ShowAlertDialog(ex.Message, true);
            }
            finally
            {
               // One audit entry per device. A selection without devices writes none.
               foreach (int deviceId in deviceIDsArray)
               {
                  AuditLogHelper.AuditDeviceSynchronise(syncedOk,
                                                        deviceId,
                                                        true,
                                                        WebCommon.GetAuditLogIPAddress(),
                                                        WebCommon.GetAuditLogAccount(),
                                                        AuditLog.iCMSManager);
               }
            }
         }

         // Returns to the empty state whatever the sync outcome.
         ChangeMode(ContentControl.ContentState.Empty);
      }

      #endregion
   }
}
