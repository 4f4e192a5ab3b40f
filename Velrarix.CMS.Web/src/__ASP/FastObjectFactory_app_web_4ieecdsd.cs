/*
 * Creates the site data-entry user control, asking HttpRuntime.WebObjectActivator when one is
 * registered and otherwise constructing it with new.
 */
namespace __ASP {
    using System;
    
    
    /// <summary>
    ///FastObjectFactory_app_web_4ieecdsd 的类
    ///</summary>
    internal class FastObjectFactory_app_web_4ieecdsd {
        
        /// <summary>
        /// Private constructor; the class is used only through its static method.
        /// </summary>
        private FastObjectFactory_app_web_4ieecdsd() {
        }
        
        private static object Create_ASP_sites_sitesdataentry_ascx() {
            System.IServiceProvider serviceProvider = System.Web.HttpRuntime.WebObjectActivator;
            if ((serviceProvider != null)) {
                // When an activator is registered, its result is returned as is, with no fallback
                // to new.
                return serviceProvider.GetService(typeof(ASP.sites_sitesdataentry_ascx));
            }
            return new ASP.sites_sitesdataentry_ascx();
        }
    }
}
