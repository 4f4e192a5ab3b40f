/*
 * Creates instances of four security user controls by type. Each method goes through
 * HttpRuntime.WebObjectActivator when an application-wide service provider is registered and uses
 * a plain constructor call otherwise.
 */
namespace __ASP {
    using System;
    using System.Data.SqlClient;
    using System.Web.UI;
    using System.Xml.XPath;
    using System.Xml.Xsl;
    using System.CodeDom.Compiler;
    using System.Resources;
    using System.Web;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.Hosting;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.SessionState;
    using System.Web.Caching;
    using System.Web.UI;
    
    
    /// <summary>
    /// Every member is private, so the creation methods can only be reached from inside the class
    /// or by reflection. Each method returns the new control typed as object.
    /// </summary>
    internal class FastObjectFactory_app_web_030pna0e {
        
        /// <summary>
        /// Private constructor, so no instance can be created from outside the class.
        /// </summary>
        private FastObjectFactory_app_web_030pna0e() {
        }
        
        /// <summary>
        /// When a provider is present, its GetService result is returned as it is, including null
        /// if the provider cannot supply the type. The constructor fallback runs only when no
        /// provider is registered, and the other three methods follow the same rule.
        /// </summary>
        private static object Create_ASP_system_security_securityroles_ascx() {
            System.IServiceProvider serviceProvider = System.Web.HttpRuntime.WebObjectActivator;
            if ((serviceProvider != null)) {
                return serviceProvider.GetService(typeof(ASP.system_security_securityroles_ascx));
            }
            return new ASP.system_security_securityroles_ascx();
        }
        
        private static object Create_ASP_system_security_administrators_ascx() {
            System.IServiceProvider serviceProvider = System.Web.HttpRuntime.WebObjectActivator;
            if ((serviceProvider != null)) {
                return serviceProvider.GetService(typeof(ASP.system_security_administrators_ascx));
            }
            return new ASP.system_security_administrators_ascx();
        }
        
        private static object Create_ASP_system_security_securityroleadministrators_ascx() {
            System.IServiceProvider serviceProvider = System.Web.HttpRuntime.WebObjectActivator;
            if ((serviceProvider != null)) {
                return serviceProvider.GetService(typeof(ASP.system_security_securityroleadministrators_ascx));
            }
            return new ASP.system_security_securityroleadministrators_ascx();
        }
        
        private static object Create_ASP_system_security_administratorroles_ascx() {
            System.IServiceProvider serviceProvider = System.Web.HttpRuntime.WebObjectActivator;
            if ((serviceProvider != null)) {
                return serviceProvider.GetService(typeof(ASP.system_security_administratorroles_ascx));
            }
            return new ASP.system_security_administratorroles_ascx();
        }
    }
}
