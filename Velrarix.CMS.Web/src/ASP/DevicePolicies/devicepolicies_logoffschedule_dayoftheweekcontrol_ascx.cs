// Compiled form of ~/DevicePolicies/LogoffSchedule/DayOfTheWeekControl.ascx, written from its markup in
// part 074 (src/DevicePolicies/LogoffSchedule/DayOfTheWeekControl.ascx): one table row per day.
namespace ASP {
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class devicepolicies_logoffschedule_dayoftheweekcontrol_ascx : global::Velrarix.CMS.Web.DevicePolicies.DayOfTheWeekControl {

        public devicepolicies_logoffschedule_dayoftheweekcontrol_ascx() {
            this.AppRelativeVirtualPath = "~/DevicePolicies/LogoffSchedule/DayOfTheWeekControl.ascx";
        }

        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        private void @__BuildControlTree(global::ASP.devicepolicies_logoffschedule_dayoftheweekcontrol_ascx @__ctrl) {
            IParserAccessor @__parser = @__ctrl;
            @__parser.AddParsedSubObject(new LiteralControl("\r\n<tr>\r\n    <td>"));

            Label lblDay = new Label();
            this.lblDay = lblDay;
            lblDay.ApplyStyleSheetSkin(this.Page);
            lblDay.ID = "lblDay";
            @__parser.AddParsedSubObject(lblDay);
            @__parser.AddParsedSubObject(new LiteralControl("</td>\r\n    <td style=\"text-align: center;\">"));

            global::Velrarix.CMS.Web.Controls.CMSCheckBox chkDay = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
            this.chkDay = chkDay;
            chkDay.ApplyStyleSheetSkin(this.Page);
            chkDay.ID = "chkDay";
            @__parser.AddParsedSubObject(chkDay);
            @__parser.AddParsedSubObject(new LiteralControl("</td>\r\n    <td>\r\n        "));

            global::ASP.CMSDateTimePicker dtpScheduledTime = new global::ASP.CMSDateTimePicker();
            this.dtpScheduledTime = dtpScheduledTime;
            dtpScheduledTime.InitializeAsUserControl(this.Page);
            dtpScheduledTime.ID = "dtpScheduledTime";
            dtpScheduledTime.DatePopupButtonVisible = false;
            dtpScheduledTime.InputDateFormat = "HH:mm";
            dtpScheduledTime.InputDisplayDateFormat = "HH:mm";
            dtpScheduledTime.TimePopupButtonTooltip = System.Convert.ToString(GetLocalResourceObject("ScheduleTimePopupTooltipText"), System.Globalization.CultureInfo.CurrentCulture);
            @__parser.AddParsedSubObject(dtpScheduledTime);

            RequiredFieldValidator validRequiredScheduledTime = new RequiredFieldValidator();
            this.validRequiredScheduledTime = validRequiredScheduledTime;
            validRequiredScheduledTime.ApplyStyleSheetSkin(this.Page);
            validRequiredScheduledTime.ID = "validRequiredScheduledTime";
            validRequiredScheduledTime.ControlToValidate = "dtpScheduledTime";
            validRequiredScheduledTime.ErrorMessage = System.Convert.ToString(GetGlobalResourceObject("Error", "InvalidScheduledTime"), System.Globalization.CultureInfo.CurrentCulture);
            @__parser.AddParsedSubObject(validRequiredScheduledTime);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n    </td>\r\n    "));

            HtmlTableCell tdTimeInUTC = new HtmlTableCell("td");
            this.tdTimeInUTC = tdTimeInUTC;
            tdTimeInUTC.ID = "tdTimeInUTC";
            tdTimeInUTC.Style["display"] = "none";
            global::ASP.CMSTextBox txtTimeInUTC = new global::ASP.CMSTextBox();
            this.txtTimeInUTC = txtTimeInUTC;
            txtTimeInUTC.InitializeAsUserControl(this.Page);
            txtTimeInUTC.ID = "txtTimeInUTC";
            txtTimeInUTC.ReadOnly = true;
            txtTimeInUTC.Width = new Unit(100, UnitType.Pixel);
            ((IParserAccessor)(tdTimeInUTC)).AddParsedSubObject(txtTimeInUTC);
            @__parser.AddParsedSubObject(tdTimeInUTC);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n    <td>\r\n        "));

            global::ASP.CMSTextBox txtLastExecutionTime = new global::ASP.CMSTextBox();
            this.txtLastExecutionTime = txtLastExecutionTime;
            txtLastExecutionTime.InitializeAsUserControl(this.Page);
            txtLastExecutionTime.ID = "txtLastExecutionTime";
            txtLastExecutionTime.ReadOnly = true;
            txtLastExecutionTime.Width = new Unit(180, UnitType.Pixel);
            @__parser.AddParsedSubObject(txtLastExecutionTime);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n    </td>\r\n</tr>\r\n"));
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
