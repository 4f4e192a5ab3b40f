// Part of the compiled form of ~/DevicePolicies/DeviceRecordingSettings.ascx (part 091): the builder of
// the voice recorder list data source, which that file calls and does not hold; written from its two
// lists (DataTextField "Name", DataValueField "ID", the voice recorder address ID the policy stores).
namespace ASP {

    public partial class devicepolicies_devicerecordingsettings_ascx {

        private global::Velrarix.CMS.Web.Controls.CMSSqlDataSource __BuildControlVoiceRecorderList_SqlDS() {
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            @__ctrl.ID = "VoiceRecorderList_SqlDS";
            @__ctrl.SelectCommand = "\r\n                SELECT a.[ID], s.[Name]\r\n                FROM [VoiceRecorder] s\r\n                    INNER JOIN [VoiceRecorderAddress] a ON a.[VoiceRecorderID] = s.[ID]\r\n                ORDER BY s.[Name]";
            return @__ctrl;
        }
    }
}
