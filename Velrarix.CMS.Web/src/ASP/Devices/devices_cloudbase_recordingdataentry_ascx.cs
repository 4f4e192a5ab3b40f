// Compiled form of ~/Devices/CloudBase/RecordingDataEntry.ascx, written from its code-behind; the lists'
// queries are those of the deskstation recording page's compiled markup in part 019.
namespace ASP {
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using Velrarix.CMS.Web.Controls;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class devices_cloudbase_recordingdataentry_ascx : global::Velrarix.CMS.Web.Devices.CloudBase.RecordingDataEntry {

        private const string CellBreak = "\r\n            </td>\r\n            <td>\r\n                ";

        public devices_cloudbase_recordingdataentry_ascx() {
            this.AppRelativeVirtualPath = "~/Devices/CloudBase/RecordingDataEntry.ascx";
        }

        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        private Label BuildLabel(string id, string resourceKey) {
            Label label = new Label();
            label.ApplyStyleSheetSkin(this.Page);
            label.ID = id;
            label.Text = System.Convert.ToString(GetLocalResourceObject(resourceKey), System.Globalization.CultureInfo.CurrentCulture);
            return label;
        }

        private CMSDropDownList BuildDropDownList(string id, string dataSourceId) {
            CMSDropDownList list = new CMSDropDownList();
            list.ApplyStyleSheetSkin(this.Page);
            list.ID = id;
            list.DataSourceID = dataSourceId;
            list.DataTextField = "Name";
            list.DataValueField = "ID";
            list.Width = new Unit(220D, UnitType.Pixel);
            return list;
        }

        private CMSLink BuildLink(string id, string associatedDropDownList, global::Velrarix.CMS.Common.CMSRecordType targetRecordType) {
            CMSLink link = new CMSLink();
            link.ApplyStyleSheetSkin(this.Page);
            link.ID = id;
            link.AssociatedDropDownList = associatedDropDownList;
            link.NavigationTargetRecordType = targetRecordType;
            return link;
        }

        private CMSSqlDataSource BuildDataSource(string id, string selectCommand) {
            CMSSqlDataSource dataSource = new CMSSqlDataSource();
            dataSource.ID = id;
            dataSource.SelectCommand = selectCommand;
            return dataSource;
        }

        private void @__BuildControlTree(global::ASP.devices_cloudbase_recordingdataentry_ascx @__ctrl) {
            CMSFieldSet fieldSet = new CMSFieldSet();
            IParserAccessor content = fieldSet;
            content.AddParsedSubObject(new LiteralControl("\r\n    <table>\r\n        <tr>\r\n            <td>\r\n                "));

            this.lblCallLogging = BuildLabel("lblCallLogging", "CallLoggingPolicyText");
            this.ddlCallLogging = BuildDropDownList("ddlCallLogging", "CallLoggingList_SqlDS");
            this.urlCallLogging = BuildLink("urlCallLogging", "ddlCallLogging", global::Velrarix.CMS.Common.CMSRecordType.CallLogging);
            this.CallLoggingList_SqlDS = BuildDataSource("CallLoggingList_SqlDS", "SELECT [ID] , [Name] FROM [CallLogging] ORDER BY [Name]");
            content.AddParsedSubObject(this.lblCallLogging);
            content.AddParsedSubObject(new LiteralControl(CellBreak));
            content.AddParsedSubObject(this.ddlCallLogging);
            content.AddParsedSubObject(this.urlCallLogging);
            content.AddParsedSubObject(this.CallLoggingList_SqlDS);
            content.AddParsedSubObject(new LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                "));

            this.lblRecordingPolicy = BuildLabel("lblRecordingPolicy", "RecordingPolicyText");
            this.ddlRecording = BuildDropDownList("ddlRecording", "RecordingList_SqlDS");
            this.urlRecording = BuildLink("urlRecording", "ddlRecording", global::Velrarix.CMS.Common.CMSRecordType.DeviceRecording);
            this.RecordingList_SqlDS = BuildDataSource("RecordingList_SqlDS", "SELECT [ID], [Name], [Type] FROM [Recording] WHERE [Type] = dbo.RecordingDeviceType() ORDER BY [Name]");
            content.AddParsedSubObject(this.lblRecordingPolicy);
            content.AddParsedSubObject(new LiteralControl(CellBreak));
            content.AddParsedSubObject(this.ddlRecording);
            content.AddParsedSubObject(this.urlRecording);
            content.AddParsedSubObject(this.RecordingList_SqlDS);

            content.AddParsedSubObject(new LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n"));
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(fieldSet);
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
