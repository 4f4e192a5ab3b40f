// Compiled form of ~/DevicePolicies/LogoffScheduleSettings.ascx, written from its markup in
// part 048 (src/LogoffScheduleSettings.ascx).
namespace ASP {
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class devicepolicies_logoffschedulesettings_ascx : global::Velrarix.CMS.Web.DevicePolicies.LogoffScheduleSettings {

        public devicepolicies_logoffschedulesettings_ascx() {
            this.AppRelativeVirtualPath = "~/DevicePolicies/LogoffScheduleSettings.ascx";
        }

        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        private string GetText(string resourceKey) {
            return System.Convert.ToString(GetLocalResourceObject(resourceKey), System.Globalization.CultureInfo.CurrentCulture);
        }

        private Label BuildLabel(string id, string resourceKey) {
            Label label = new Label();
            label.ApplyStyleSheetSkin(this.Page);
            label.ID = id;
            label.Text = GetText(resourceKey);
            return label;
        }

        private void @__BuildControlTree(global::ASP.devicepolicies_logoffschedulesettings_ascx @__ctrl) {
            global::Velrarix.CMS.Web.Controls.CMSFieldSet settingsFieldSet = new global::Velrarix.CMS.Web.Controls.CMSFieldSet();
            settingsFieldSet.Text = GetText("SettingsFieldSetText");
            IParserAccessor settings = settingsFieldSet;
            settings.AddParsedSubObject(new LiteralControl("\r\n    <table>\r\n        <tr>\r\n            <td>"));
            this.lblTimezone = BuildLabel("lblTimezone", "TimezoneText");
            settings.AddParsedSubObject(this.lblTimezone);
            settings.AddParsedSubObject(new LiteralControl("</td>\r\n            <td>"));
            global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlTimezone = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            this.ddlTimezone = ddlTimezone;
            ddlTimezone.ApplyStyleSheetSkin(this.Page);
            ddlTimezone.ID = "ddlTimezone";
            ddlTimezone.Width = new Unit(390, UnitType.Pixel);
            settings.AddParsedSubObject(ddlTimezone);
            settings.AddParsedSubObject(new LiteralControl("</td>\r\n        </tr>\r\n        <tr>\r\n            <td colspan=\"2\">\r\n                "));

            global::Velrarix.CMS.Web.Controls.CMSFieldSet scheduleFieldSet = new global::Velrarix.CMS.Web.Controls.CMSFieldSet();
            scheduleFieldSet.Text = GetText("ScheduleFieldSetText");
            IParserAccessor schedule = scheduleFieldSet;
            schedule.AddParsedSubObject(new LiteralControl("\r\n                    <table>\r\n                        <tr>\r\n                            <th></th>\r\n                            <th style=\"text-align: left;\">"));
            this.lblEnabledHeader = BuildLabel("lblEnabledHeader", "EnabledText");
            schedule.AddParsedSubObject(this.lblEnabledHeader);
            schedule.AddParsedSubObject(new LiteralControl("</th>\r\n                            <th style=\"text-align: left;\">"));
            this.lblTimeHeader = BuildLabel("lblTimeHeader", "TimeText");
            schedule.AddParsedSubObject(this.lblTimeHeader);
            schedule.AddParsedSubObject(new LiteralControl("</th>\r\n                            "));
            HtmlTableCell tdTimeInUTC = new HtmlTableCell("th");
            this.tdTimeInUTC = tdTimeInUTC;
            tdTimeInUTC.ID = "tdTimeInUTC";
            tdTimeInUTC.Style["text-align"] = "left";
            tdTimeInUTC.Style["display"] = "none";
            this.lblTimeInUTCHeader = BuildLabel("lblTimeInUTCHeader", "TimeInUTCText");
            ((IParserAccessor)(tdTimeInUTC)).AddParsedSubObject(this.lblTimeInUTCHeader);
            schedule.AddParsedSubObject(tdTimeInUTC);
            schedule.AddParsedSubObject(new LiteralControl("\r\n                            <th style=\"text-align: left;\">"));
            this.lblLastExecutionTimeHeader = BuildLabel("lblLastExecutionTimeHeader", "LastExecutionTime");
            schedule.AddParsedSubObject(this.lblLastExecutionTimeHeader);
            schedule.AddParsedSubObject(new LiteralControl("</th>\r\n                        </tr>\r\n                        "));
            PlaceHolder phDaysOfTheWeek = new PlaceHolder();
            this.phDaysOfTheWeek = phDaysOfTheWeek;
            phDaysOfTheWeek.ID = "phDaysOfTheWeek";
            schedule.AddParsedSubObject(phDaysOfTheWeek);
            schedule.AddParsedSubObject(new LiteralControl("\r\n                    </table>\r\n                "));

            settings.AddParsedSubObject(scheduleFieldSet);
            settings.AddParsedSubObject(new LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n"));
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(settingsFieldSet);
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
