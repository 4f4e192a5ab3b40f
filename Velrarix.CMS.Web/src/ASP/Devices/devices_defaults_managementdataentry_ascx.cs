// Compiled form of ~/Devices/Defaults/ManagementDataEntry.ascx. Its code-behind (part 053,
// Velrarix.CMS.Web.Devices.Defaults.ManagementDataEntry) builds the whole control tree itself, so the
// compiled form only gives the class its virtual path.
namespace ASP {

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class devices_defaults_managementdataentry_ascx : global::Velrarix.CMS.Web.Devices.Defaults.ManagementDataEntry {

        public devices_defaults_managementdataentry_ascx() {
            this.AppRelativeVirtualPath = "~/Devices/Defaults/ManagementDataEntry.ascx";
        }

        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
    }
}
