using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess.Parameters;
using Velrarix.CMS.Common;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Controls.Filters;
using Velrarix.CMS.Web.CorporateDirectory;
using Velrarix.CMS.Web.Pages;
using Velrarix.CMS.Web.Users;
using Xunit;

namespace Velrarix.CMS.Web.Tests
{
    /// <summary>Rules of the users, corporate directory and change-password screens that need no database.</summary>
    public class UsersTests
    {
        private class Defaults : Users.Defaults.GeneralDataEntry
        {
            public UserRecordingParams Save()
            {
                ddlPrivileges = List("1");
                ddlPreferences = List("2");
                ddlVoicemail = List();
                ddlSpeakerPageNaming = List();
                ddlRecordingMode = List(((int)RecordingMode.AlwaysRecord).ToString());
                ddlITurretRecording = List("11");
                ddlID712Recording = List("12");
                ddlSE708Recording = List("13");
                ddlID704Recording = List("14");
                ddlARIARecording = List("15");
                ddlAYRERecording = List("16");
                return GetUserDefaultsParamsFromControls().RecordingParams;
            }

            private static CMSDropDownList List(params string[] values)
            {
                CMSDropDownList list = new CMSDropDownList { EnableNoSelectionItem = values.Length == 0 };
                list.Items.AddRange(values.Select(value => new ListItem(value)).ToArray());
                return list;
            }
        }

        [Fact]
        public void UserDefaultsKeepEachRecordingPolicyOnItsDevice()
        {
            UserRecordingParams recording = new Defaults().Save();

            Assert.Equal(RecordingMode.AlwaysRecord, recording.RecordingMode);
            Assert.Equal(new[] { 11, 12, 13, 14, 15, 16 }, new[] { recording.ITurretRecordingId, recording.ID712RecordingId,
                recording.SE708RecordingId, recording.ID704RecordingId, recording.ARIARecordingId, recording.AYRERecordingId });
        }

        /// <summary>The lists as Page_Load fills them (its fill methods; the rest of Page_Load needs the whole form).</summary>
        private class ISeries : UsersISeriesDataEntry
        {
            public HandsetMode[] Offered(string fill)
            {
                ddlHSPrefSwitch = new CMSDropDownList();
                ddlHSPrefPushButton = new CMSDropDownList();
                ddlHSPrefCBMic = new CMSDropDownList();
                ddlPrefHeadset = new CMSDropDownList();
                typeof(UsersISeriesDataEntry).GetMethod(fill, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
                CMSDropDownList filled = new[] { ddlHSPrefSwitch, ddlHSPrefPushButton, ddlHSPrefCBMic, ddlPrefHeadset }.Single(list => list.Items.Count > 0);
                return filled.Items.Cast<ListItem>().Select(item => (HandsetMode)int.Parse(item.Value)).ToArray();
            }
        }

        [Fact]
        public void EachHandsetOffersTheModesItSupports()
        {
            Assert.Equal(new[] { HandsetMode.Off, HandsetMode.On }, new ISeries().Offered("FillHSPref"));
            Assert.Equal(new[] { HandsetMode.Off, HandsetMode.PushToMute, HandsetMode.PushToTalk }, new ISeries().Offered("FillHSPushButton"));
            Assert.Equal(Enum.GetValues(typeof(HandsetMode)).Cast<HandsetMode>(), new ISeries().Offered("FillCBMicrophone"));
            Assert.Equal(new[] { HandsetMode.Off, HandsetMode.PushToMute }, new ISeries().Offered("FillHeadsetPref"));
        }

        [Fact]
        public void DualValueListReadsTheIdOfItsIdTypePair()
        {
            DeviceDropDownList list = new DeviceDropDownList();
            Assert.Equal(-1, list.SelectedId);

            list.EnableNoSelectionItem = true;
            list.AddItem("a", "7," + (int)DeviceType.IG330);
            list.AddItem("b", "9," + (int)DeviceType.ID808);
            Assert.Equal(-1, list.SelectedId);

            list.SelectedId = 9;
            list.SelectedId = 4;
            Assert.Equal(9, list.SelectedId);
            Assert.Equal(DeviceType.ID808, list.SelectedType);
        }

        private class Memberships : GroupMemberships
        {
            public int Of(params object[] isMember)
            {
                GroupMembershipsGrid = new CMSGrid();
                for (int i = 0; i < isMember.Length; i++)
                {
                    GroupMembershipsGrid.SelectedRows.Add(new CMSGridRowData(new List<CMSGridDataItem>
                        { new CMSGridDataItem("ID", i), new CMSGridDataItem("IsMember", isMember[i]) }, "ID", "Name", "RowVersion"));
                }
                return GetMembership(GroupMembershipsGrid.SelectedRows, -1);
            }
        }

        [Fact]
        public void SelectedGroupsGiveTheirSharedMembershipOrMixed()
        {
            Assert.Equal(1, new Memberships().Of(true, true, true));
            Assert.Equal(0, new Memberships().Of(0, 0));
            Assert.Equal(-1, new Memberships().Of(true, false));
            Assert.Equal(-1, new Memberships().Of(0, DBNull.Value));
        }

        /// <summary>Runs in the site's own application domain (as WebSiteTests.Host, over its own copy of the
        /// site), where a page can be made.</summary>
        public class Host : MarshalByRefObject
        {
            public string AuditedRecordType(string window)
            {
                HttpContext.Current = new HttpContext(new HttpRequest("ChangePasswordWindow.aspx",
                    "http://127.0.0.1/Controls/ChangePasswordWindow.aspx", "WindowType=" + window + "&RecordId=3"), new HttpResponse(TextWriter.Null));
                try
                {
                    System.Web.UI.Page page = new ASP.controls_changepasswordwindow_aspx();
                    // the request a page keeps from the context it processes
                    typeof(System.Web.UI.Page).GetField("_request", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(page, HttpContext.Current.Request);
                    return typeof(ChangePasswordWindow).GetProperty("RecordType", BindingFlags.Instance | BindingFlags.NonPublic)
                        .GetValue(page).ToString();
                }
                finally
                {
                    HttpContext.Current = null;
                }
            }

            private class Administrator : CMSPage { }

            /// <summary>Whether a screen's toolbar button, enabled as a row selection enables it, stays enabled through
            /// the access check it makes when it renders, for an administrator in the given role. The screen is loaded,
            /// initialised (OnInit) and given its navigation command as the main page does (its helpers only: the
            /// grid's first select needs the database).</summary>
            public bool ButtonEnabled(ContentUrl content, string button, string role)
            {
                HttpContext.Current = new HttpContext(new HttpRequest("Default.aspx", "http://127.0.0.1/Default.aspx", ""), new HttpResponse(TextWriter.Null));
                try
                {
                    CMSPage page = new Administrator();
                    // the roles the page keeps for the signed-in administrator
                    typeof(CMSPage).GetField("m_AdministratorRoles", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(page, Array.AsReadOnly(new[] { role }));
                    // the handler as Mono's pipeline sets it (Handler, and the current handler it pushes)
                    HttpContext.Current.Handler = page;
                    typeof(HttpContext).GetMethod("PushHandler", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(HttpContext.Current, new object[] { page });
                    NavigationCommand command = new NavigationCommand(content.ToString());
                    ContentControl screen = (ContentControl)page.LoadControl(command.ContentUrlPath);
                    typeof(Control).GetMethod("OnInit", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(screen, new object[] { EventArgs.Empty });
                    screen.ContentHelper.Initialise(command);
                    ToolbarButton toolbarButton = screen.ContentToolbar.ToolbarComponents.OfType<ToolbarButton>().Single(b => b.ID == button);
                    toolbarButton.Enabled = true;
                    typeof(AccessControlButton).GetMethod("DisableOnRestrictedAccess", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(toolbarButton, null);
                    return toolbarButton.Enabled;
                }
                finally
                {
                    HttpContext.Current = null;
                }
            }

            private class BulkEdit : ASP.users_users_usersbulkeditwindow_aspx
            {
                /// <summary>Whether OK is enabled after the operator, having typed the count of the two users the
                /// filters give, changes the recording mode.</summary>
                public bool OKEnabledAfterModeChange()
                {
                    // the request a page keeps from the context it processes
                    typeof(System.Web.UI.Page).GetField("_request", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(this, HttpContext.Current.Request);
                    FrameworkInitialize();
                    // the master page, with this page's content in its placeholders, as a request applies it
                    typeof(System.Web.UI.Page).GetMethod("ApplyMasterPage", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
                    // the users the filters give and their count, as RebindUserCount stores them
                    ViewState["UserIds"] = new[] { 4, 7 };
                    txtUserCount.Text = "2";
                    ddlRecordingMode.AddItemByEnum(RecordingMode.AlwaysRecord).Selected = true;
                    txtUserCountConfirmation.Text = "2";
                    ddlRecordingMode_SelectedIndexChanged(ddlRecordingMode, EventArgs.Empty);
                    return Master.InputViewOKButtonEnabled;
                }
            }

            public bool BulkEditOKEnabledAfterModeChange()
            {
                HttpContext.Current = new HttpContext(new HttpRequest("UsersBulkEditWindow.aspx",
                    "http://127.0.0.1/Users/Users/UsersBulkEditWindow.aspx", ""), new HttpResponse(TextWriter.Null));
                try
                {
                    return new BulkEdit().OKEnabledAfterModeChange();
                }
                finally
                {
                    HttpContext.Current = null;
                }
            }

            /// <summary>Whether the seating panel, after showing a user seated at a CMS web device with its browser
            /// address, still shows that address when it then shows a user seated nowhere.</summary>
            public bool BrowserAddressShownForUnseatedUser()
            {
                HttpContext.Current = new HttpContext(new HttpRequest("Default.aspx", "http://127.0.0.1/Default.aspx", ""), new HttpResponse(TextWriter.Null));
                try
                {
                    UserSeatingInformation panel = (UserSeatingInformation)new System.Web.UI.Page().LoadControl("~/Users/Users/UserSeatingInformation.ascx");
                    // the browser address row as the CMS web seating shows it (that seating's site and region need the database)
                    Control browserRow = panel.FindControl("trAriaBrowser");
                    browserRow.Visible = true;
                    ((ITextControl)panel.FindControl("txtAriaBrowser")).Text = "10.1.2.3";
                    Business.DataAccess.UserDataSet.UserDataTable users = new Business.DataAccess.UserDataSet().User;
                    users.AddUserRow(users.NewUserRow());
                    object user = typeof(User).GetConstructors(BindingFlags.Instance | BindingFlags.NonPublic)[0]
                        .Invoke(new object[] { users[0], null, null, null, null, null, null });
                    panel.ShowInfo((BusinessModel.Users.UserSeatingInformation)typeof(BusinessModel.Users.UserSeatingInformation)
                        .GetConstructor(BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(User) }, null).Invoke(new[] { user }));
                    return browserRow.Visible;
                }
                finally
                {
                    HttpContext.Current = null;
                }
            }

            /// <summary>The ID of the page view each tab of a screen's tab strip shows when it is clicked (the post-back
            /// its link makes), in tab order; null where the click shows none.</summary>
            public string[] PageViewsShownByTabs(string path, string tabStrip)
            {
                HttpContext.Current = new HttpContext(new HttpRequest("Default.aspx", "http://127.0.0.1/Default.aspx", ""), new HttpResponse(TextWriter.Null));
                try
                {
                    Telerik.Web.UI.RadTabStrip strip = (Telerik.Web.UI.RadTabStrip)new System.Web.UI.Page().LoadControl(path).FindControl(tabStrip);
                    List<string> shown = new List<string>();
                    for (int i = 0; i < strip.Tabs.Count; i++)
                    {
                        strip.MultiPage.SelectedIndex = -1;
                        ((IPostBackEventHandler)strip).RaisePostBackEvent(i.ToString());
                        shown.Add(strip.MultiPage.SelectedPageView == null ? null : strip.MultiPage.SelectedPageView.ID);
                    }
                    return shown.ToArray();
                }
                finally
                {
                    HttpContext.Current = null;
                }
            }
        }

        private static readonly Lazy<Host> Hosted = new Lazy<Host>(() =>
        {
            string site = (string)typeof(WebSiteTests).GetMethod("SiteFolder", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
            string copy = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "site-users");
            if (Directory.Exists(copy)) Directory.Delete(copy, true);
            foreach (string file in Directory.GetFiles(site, "*", SearchOption.AllDirectories))
            {
                string target = copy + file.Substring(site.Length);
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                File.Copy(file, target);
            }
            File.Copy(typeof(Host).Assembly.Location, Path.Combine(copy, "bin", Path.GetFileName(typeof(Host).Assembly.Location)));
            return (Host)System.Web.Hosting.ApplicationHost.CreateApplicationHost(typeof(Host), "/", copy);
        });

        [Theory]
        [InlineData(ChangePasswordWindow.WindowType.TurretLogon, CMSRecordType.User)]
        [InlineData(ChangePasswordWindow.WindowType.AppearanceAuthentication, CMSRecordType.PBXAppearance)]
        [InlineData(ChangePasswordWindow.WindowType.GatewayAuthentication, CMSRecordType.Device)]
        [InlineData(ChangePasswordWindow.WindowType.VoiceServiceAuthentication, CMSRecordType.VoiceService)]
        [InlineData(ChangePasswordWindow.WindowType.SNMPEncryption, CMSRecordType.Snmp)]
        [InlineData(ChangePasswordWindow.WindowType.SMTPServerLogon, CMSRecordType.SMTPServer)]
        [InlineData(ChangePasswordWindow.WindowType.LDAPDirectoryLogon, CMSRecordType.LDAPDirectory)]
        [InlineData(ChangePasswordWindow.WindowType.ComITServerPassword, CMSRecordType.ComITServer)]
        public void PasswordChangeIsAuditedOnTheRecordTypeOfItsWindow(ChangePasswordWindow.WindowType window, CMSRecordType audited)
        {
            Assert.Equal(audited.ToString(), Hosted.Value.AuditedRecordType(window.ToString()));
        }

        [Fact]
        public void PersonalDirectoryEntryNeedsASubEntry()
        {
            Assert.False(WebSiteTests.Hosted.Value.Validates("~/Users/Users/Turret/PersonalDirectory/PersonalDirectorySubEntriesDataEntry.ascx",
                "validateSubEntries", ""));
        }

        [Fact]
        public void UserAdministratorCannotApplyActiveDirectoryDomains()
        {
            // The user administrator may view the domains but not change them; the system administrator may.
            Assert.True(Hosted.Value.ButtonEnabled(ContentUrl.ActiveDirectoryDomains, "ApplyButton", "System Administrator"));
            Assert.False(Hosted.Value.ButtonEnabled(ContentUrl.ActiveDirectoryDomains, "ApplyButton", "User Administrator"));
        }

        [Fact]
        public void BulkEditModeChangeAsksForTheCountAgain()
        {
            Assert.False(Hosted.Value.BulkEditOKEnabledAfterModeChange());
        }

        [Fact]
        public void UnseatedUserShowsNoBrowserAddressOfTheLastSeating()
        {
            Assert.False(Hosted.Value.BrowserAddressShownForUnseatedUser());
        }

        private class Merge : MergeUsers
        {
            public string Select(string match, string action)
            {
                matchFilter = Filter(new ASP.controls_filters_mergeentrymatchfilter_ascx(), match, "0", "1", "2", "3");
                actionFilter = Filter(new ASP.controls_filters_mergeactionfilter_ascx(), action, "0", "1");
                SqlCommand command = new SqlCommand("SELECT * FROM MergeUsers {0}");
                MergeUsersGrid_SqlDS_Selecting(this, new SqlDataSourceSelectingEventArgs(command, new DataSourceSelectArguments()));
                return command.CommandText;
            }

            /// <summary>The filter control with the items its OnInit adds, set to the given value.</summary>
            private static T Filter<T>(T filter, string selected, params string[] values) where T : UserControl
            {
                typeof(T).GetMethod("FrameworkInitialize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(filter, null);
                CMSDropDownList list = (CMSDropDownList)filter.FindControl("ddlFilter");
                foreach (string value in values)
                {
                    list.AddItem(value, value);
                }
                list.SelectedValue = selected;
                return filter;
            }
        }

        [Theory]
        [InlineData("-1", "-1", "SELECT * FROM MergeUsers ")]
        [InlineData("0", "-1", "SELECT * FROM MergeUsers WHERE [EntryID] IS NULL")]
        [InlineData("3", "0", "SELECT * FROM MergeUsers WHERE [EntryID] IS NOT NULL AND [IsManualMatch] = 1 AND ([Action] = 0 OR [Action] = 1)")]
        [InlineData("-1", "1", "SELECT * FROM MergeUsers WHERE [Action] > 1")]
        public void MergeUsersFiltersBuildTheWhereClause(string match, string action, string sql)
        {
            Assert.Equal(sql, new Merge().Select(match, action));
        }

        [Fact]
        public void MergeUsersTabsSwitchToTheirEditForms()
        {
            Assert.Equal(new[] { "UserPage", "EntryPage" },
                Hosted.Value.PageViewsShownByTabs("~/Users/CorporateDirectory/MergeUsers.ascx", "MergeUsersTabStrip"));
        }
    }
}
