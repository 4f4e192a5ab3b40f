// Compiled form of ~/NetworkServices/CMSCommunicationsServerSettings.ascx. Its code-behind in part 036
// builds the control tree itself (CMSCommunicationsServerSettings.FrameworkInitialize), so this class only
// names the virtual path.
namespace ASP {
    using System.Diagnostics;

    public class networkservices_cmscommunicationsserversettings_ascx : global::Velrarix.CMS.Web.NetworkServices.CMSCommunicationsServerSettings {

        [DebuggerNonUserCodeAttribute()]
        public networkservices_cmscommunicationsserversettings_ascx() {
            this.AppRelativeVirtualPath = "~/NetworkServices/CMSCommunicationsServerSettings.ascx";
        }
    }
}
