/*
 * Creates instances of the diagnostics window page, using HttpRuntime.WebObjectActivator when one
 * is registered and the page constructor otherwise; the private constructor keeps the factory
 * itself from being instantiated.
 */
namespace __ASP {
    using System;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;


    internal class FastObjectFactory_app_web_apukruqq {

        private FastObjectFactory_app_web_apukruqq() {
        }
        
        static object Create_ASP_devices_diagnosticswindow_aspx() {
            IServiceProvider sp = System.Web.HttpRuntime.WebObjectActivator;
            if (sp != null) return sp.GetService(typeof(ASP.devices_diagnosticswindow_aspx));
            return new ASP.devices_diagnosticswindow_aspx();
        }
    }
}
