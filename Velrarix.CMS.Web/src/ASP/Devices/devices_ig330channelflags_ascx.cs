// Compiled form of ~/Devices/iG330ChannelFlags.ascx, written from its code-behind
// (Velrarix.CMS.Web.Devices.iG330ChannelFlags and its designer fields): a row of channel numbers 1 to 30
// over a row of one flag check box per channel.
namespace ASP {
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using Velrarix.CMS.Web.Controls;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class devices_ig330channelflags_ascx : global::Velrarix.CMS.Web.Devices.iG330ChannelFlags {

        private const int ChannelCount = 30;

        public devices_ig330channelflags_ascx() {
            this.AppRelativeVirtualPath = "~/Devices/iG330ChannelFlags.ascx";
        }

        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        private Label BuildLabel(string id, string text) {
            Label label = new Label();
            label.ApplyStyleSheetSkin(this.Page);
            label.ID = id;
            label.Text = text;
            return label;
        }

        private static HtmlTableCell Cell(Control control) {
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.Controls.Add(control);
            return cell;
        }

        private void @__BuildControlTree(global::ASP.devices_ig330channelflags_ascx @__ctrl) {
            this.fsChannelFlags = new CMSFieldSet();
            this.fsChannelFlags.ID = "fsChannelFlags";
            HtmlTable table = new HtmlTable();

            HtmlTableRow channelRow = new HtmlTableRow();
            this.lblChannelTop = BuildLabel("lblChannelTop", System.Convert.ToString(GetLocalResourceObject("ChannelText"), System.Globalization.CultureInfo.CurrentCulture));
            channelRow.Cells.Add(Cell(this.lblChannelTop));

            this.trChannelFlags = new HtmlTableRow();
            this.trChannelFlags.ID = "trChannelFlags";
            this.lblFlagsTop = BuildLabel("lblFlagsTop", string.Empty);
            this.trChannelFlags.Cells.Add(Cell(this.lblFlagsTop));

            for (int channel = 1; channel <= ChannelCount; channel++) {
                Label channelLabel = BuildLabel("lblChannel" + channel, channel.ToString());
                channelRow.Cells.Add(Cell(channelLabel));
                switch (channel) {
                    case 25: this.lblChannel25 = channelLabel; break;
                    case 26: this.lblChannel26 = channelLabel; break;
                    case 27: this.lblChannel27 = channelLabel; break;
                    case 28: this.lblChannel28 = channelLabel; break;
                    case 29: this.lblChannel29 = channelLabel; break;
                    case 30: this.lblChannel30 = channelLabel; break;
                }

                CMSCheckBox checkBox = new CMSCheckBox();
                checkBox.ApplyStyleSheetSkin(this.Page);
                checkBox.ID = "chk" + channel;
                // A channel stays disabled until its flag is set (SetChannelFlagAndToolTip).
                checkBox.Enabled = false;
                this.trChannelFlags.Cells.Add(Cell(checkBox));
                SetFlagField(channel, checkBox);
            }

            table.Rows.Add(channelRow);
            table.Rows.Add(this.trChannelFlags);
            ((IParserAccessor)this.fsChannelFlags).AddParsedSubObject(table);
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(this.fsChannelFlags);
        }

        private void SetFlagField(int channel, CMSCheckBox checkBox) {
            switch (channel) {
                case 1: this.chk1 = checkBox; break;
                case 2: this.chk2 = checkBox; break;
                case 3: this.chk3 = checkBox; break;
                case 4: this.chk4 = checkBox; break;
                case 5: this.chk5 = checkBox; break;
                case 6: this.chk6 = checkBox; break;
                case 7: this.chk7 = checkBox; break;
                case 8: this.chk8 = checkBox; break;
                case 9: this.chk9 = checkBox; break;
                case 10: this.chk10 = checkBox; break;
                case 11: this.chk11 = checkBox; break;
                case 12: this.chk12 = checkBox; break;
                case 13: this.chk13 = checkBox; break;
                case 14: this.chk14 = checkBox; break;
                case 15: this.chk15 = checkBox; break;
                case 16: this.chk16 = checkBox; break;
                case 17: this.chk17 = checkBox; break;
                case 18: this.chk18 = checkBox; break;
                case 19: this.chk19 = checkBox; break;
                case 20: this.chk20 = checkBox; break;
                case 21: this.chk21 = checkBox; break;
                case 22: this.chk22 = checkBox; break;
                case 23: this.chk23 = checkBox; break;
                case 24: this.chk24 = checkBox; break;
                case 25: this.chk25 = checkBox; break;
                case 26: this.chk26 = checkBox; break;
                case 27: this.chk27 = checkBox; break;
                case 28: this.chk28 = checkBox; break;
                case 29: this.chk29 = checkBox; break;
                case 30: this.chk30 = checkBox; break;
            }
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
