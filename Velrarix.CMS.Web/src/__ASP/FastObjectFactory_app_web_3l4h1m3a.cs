/*
 * Creates the two data-entry user controls by type name without reflection, preferring the
 * registered WebObjectActivator. The class has a private constructor and only private static
 * methods, so it is never instantiated.
 */
namespace __ASP {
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
    
    
    internal class FastObjectFactory_app_web_3l4h1m3a {
        
        private FastObjectFactory_app_web_3l4h1m3a() {
        }
        
        /// <summary>
        /// Returns the GetService result directly when an activator is registered, so it may be
        /// null; otherwise it constructs the control with new.
        /// </summary>
        private static object Create_ASP_devices_diagnosticsig330dataentry_ascx() {
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                return System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(ASP.devices_diagnosticsig330dataentry_ascx));
            }
            else {
                return new ASP.devices_diagnosticsig330dataentry_ascx();
            }
        }
        
        private static object Create_ASP_devices_generaldataentry_ascx() {
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                return System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(ASP.devices_generaldataentry_ascx));
            }
            else {
                return new ASP.devices_generaldataentry_ascx();
            }
        }
    }
}
