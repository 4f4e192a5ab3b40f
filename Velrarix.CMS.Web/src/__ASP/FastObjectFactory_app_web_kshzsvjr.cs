namespace __ASP {
    using System;
    
    
    /// <summary>
    ///   A class that consists of a static method that creates instances of a given type without the cost of reflection.
    /// </summary>
    internal class FastObjectFactory_app_web_kshzsvjr {
        
        private FastObjectFactory_app_web_kshzsvjr() {
        }
        
        /// <summary>
        /// Resolves the page through HttpRuntime.WebObjectActivator when one is registered, so a
        /// dependency-injection container can build it; otherwise the page is constructed directly.
        /// </summary>
        private static object Create_ASP_system_system_integratesb534nwindow_aspx() {
            System.IServiceProvider service = System.Web.HttpRuntime.WebObjectActivator;
            if ((service != null)) {
                return service.GetService(typeof(ASP.system_system_integratesb534nwindow_aspx));
            }
            return new ASP.system_system_integratesb534nwindow_aspx();
        }
        
        /// <summary>
        /// Same resolution rule as the page factory, applied to the navigation bar user control.
        /// </summary>
        private static object Create_ASP_system_system_systemnavigationbar_ascx() {
            System.IServiceProvider service = System.Web.HttpRuntime.WebObjectActivator;
            if ((service != null)) {
                return service.GetService(typeof(ASP.system_system_systemnavigationbar_ascx));
            }
            return new ASP.system_system_systemnavigationbar_ascx();
        }
    }
}
