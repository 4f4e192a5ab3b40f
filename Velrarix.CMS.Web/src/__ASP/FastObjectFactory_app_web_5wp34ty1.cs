/*
 * Provides creation functions for three user control classes. Each function asks the registered
 * WebObjectActivator for an instance when one is set, and otherwise calls the class's
 * parameterless constructor.
 */
namespace __ASP {
    using System;
    
    
    internal class FastObjectFactory_app_web_5wp34ty1 {
        
        /// <summary>
        /// The private constructor keeps the class from being instantiated; it holds only static
        /// factories.
        /// </summary>
        private FastObjectFactory_app_web_5wp34ty1() {
        }
        
        /// <summary>
        /// Returns the provider's result as is, typed as object, with no null or type check.
        /// </summary>
        private static object Create_ASP_system_auditlogdataentry_ascx() {
            global::System.IServiceProvider activator = global::System.Web.HttpRuntime.WebObjectActivator;;
            if (activator != null) {
                return activator.GetService(typeof(global::ASP.system_auditlogdataentry_ascx));
            }
            return new global::ASP.system_auditlogdataentry_ascx();
        }
        
        private static object Create_ASP_system_licensing_ascx() {
            global::System.IServiceProvider activator = global::System.Web.HttpRuntime.WebObjectActivator;;
            if (activator != null) {
                return activator.GetService(typeof(global::ASP.system_licensing_ascx));
            }
            return new global::ASP.system_licensing_ascx();
        }
        
        private static object Create_ASP_system_systempreferencesdataentry_ascx() {
            global::System.IServiceProvider activator = global::System.Web.HttpRuntime.WebObjectActivator;;
            if (activator != null) {
                return activator.GetService(typeof(global::ASP.system_systempreferencesdataentry_ascx));
            }
            return new global::ASP.system_systempreferencesdataentry_ascx();
        }
    }
}
