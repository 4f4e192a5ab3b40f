/*
 * Binds the GeneralDataEntry user control to its app-relative path so instances can be created
 * from that path; everything else comes from the GeneralDataEntry base class.
 */
namespace ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Hosting;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.Security.AntiXss;
    using System.Xml.Schema;
    using Velrarix.CMS.Web.Controls;
    
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class devices_generaldataentry_ascx : Velrarix.CMS.Web.Devices.GeneralDataEntry {

        /// <summary>
        /// Starts false, is set to true by the first constructor call and is never reset.
        /// </summary>
        private static bool @__initialized;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public devices_generaldataentry_ascx() {
            // Set during construction so that local resource lookups and relative URLs resolve
            // against this control's markup path.
            this.AppRelativeVirtualPath = "~/Devices/GeneralDataEntry.ascx";
            if ((global::ASP.devices_generaldataentry_ascx.@__initialized == false)) {
                global::ASP.devices_generaldataentry_ascx.@__initialized = true;
            }
        }
    }
}
