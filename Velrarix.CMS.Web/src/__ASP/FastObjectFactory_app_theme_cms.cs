/*
 * Creates the CMS theme object, letting a registered ASP.NET web object activator supply it and
 * otherwise constructing it directly.
 */
namespace __ASP {
    using System;
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class FastObjectFactory_app_theme_cms {
        
        /// <summary>
        /// Private so the class is used only through its static factory method.
        /// </summary>
        private FastObjectFactory_app_theme_cms() {
        }
        
        private static object Create_ASP_CMS() {
            System.IServiceProvider activator = System.Web.HttpRuntime.WebObjectActivator;
            if (activator != null) {
                return activator.GetService(typeof(global::ASP.CMS));
            }
            return new global::ASP.CMS();
        }
    }
}
