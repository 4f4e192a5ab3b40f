/*
 * Holds a static creation method for each of the three debugging controls. Each method asks
 * HttpRuntime.WebObjectActivator for the control type when an activator is registered and returns
 * whatever it supplies, including null. Without an activator the method calls the control's public
 * constructor. The results are returned as plain object.
 */
namespace __ASP
{
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;

    internal class FastObjectFactory_app_web_ahdxxudz
    {
        /// <summary>
        /// Private, so the class cannot be instantiated and serves only as a holder for its static
        /// methods.
        /// </summary>
        private FastObjectFactory_app_web_ahdxxudz() {
        }

        static object Create_ASP_system_debugging_devicerequestdataentry_ascx() {
            IServiceProvider isp = HttpRuntime.WebObjectActivator;
            // The activator's result is returned without checks, so a null from GetService reaches
            // the caller as null.
            if (isp != null) return isp.GetService(typeof(global::ASP.system_debugging_devicerequestdataentry_ascx));
            return new global::ASP.system_debugging_devicerequestdataentry_ascx();
        }

        static object Create_ASP_system_debugging_debuggingnavigationbar_ascx() {
            IServiceProvider isp = HttpRuntime.WebObjectActivator;
            if (isp != null) return isp.GetService(typeof(global::ASP.system_debugging_debuggingnavigationbar_ascx));
            return new global::ASP.system_debugging_debuggingnavigationbar_ascx();
        }

        static object Create_ASP_system_debugging_commsrequestdataentry_ascx() {
            IServiceProvider isp = HttpRuntime.WebObjectActivator;
            if (isp != null) return isp.GetService(typeof(global::ASP.system_debugging_commsrequestdataentry_ascx));
            return new global::ASP.system_debugging_commsrequestdataentry_ascx();
        }
    }
}
