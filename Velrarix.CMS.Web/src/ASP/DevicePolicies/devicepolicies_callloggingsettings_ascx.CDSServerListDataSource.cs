// Part of the compiled form of ~/DevicePolicies/CallLoggingSettings.ascx (part 091): the builder of the
// CDS server list data source, which that file calls and does not hold; written from its two lists
// (DataTextField "Name", DataValueField "ID", the CDS server address ID the policy stores).
namespace ASP {

    public partial class devicepolicies_callloggingsettings_ascx {

        private Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlCDSServerList_SqlDS() {
            Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl = new Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            this.CDSServerList_SqlDS = @__ctrl;
            @__ctrl.ID = "CDSServerList_SqlDS";
            @__ctrl.SelectCommand = "\r\n                SELECT a.[ID], s.[Name]\r\n                FROM [CDSServer] s\r\n                    INNER JOIN [CDSServerAddress] a ON a.[CDSServerID] = s.[ID]\r\n                ORDER BY s.[Name]";
            return @__ctrl;
        }
    }
}
